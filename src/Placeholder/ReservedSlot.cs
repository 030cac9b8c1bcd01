using System.Collections.Concurrent;
using System.Runtime.CompilerServices;

namespace Placeholder
{
	// Token: 0x0200021E RID: 542
	internal class ReservedSlot
	{
	}
}
