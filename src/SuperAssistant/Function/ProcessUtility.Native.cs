/*
 * The access right OpenProcess is asked for (winnt.h PROCESS_QUERY_INFORMATION) and the class of
 * information NtQueryInformationProcess is asked for (winternl.h ProcessBasicInformation).
 */
namespace SuperAssistant.Function
{
    public partial class ProcessUtility
    {
        private enum ProcessAccessRights
        {
            QueryInformation = 0x400
        }

        private enum ProcessInformationClass
        {
            ProcessBasicInformation = 0
        }
    }
}
