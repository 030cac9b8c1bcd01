/*
 * Receiver of interaction-context output. NativeTouchMethods calls ProcessOutput on the native
 * callback's thread with the source whose FrameInfo holds the new output.
 */
namespace SuperAssistant.TouchSupport.PointerEvents
{
	internal interface FrameCallback
	{
		void ProcessOutput(PointerEventSource source);
	}
}
