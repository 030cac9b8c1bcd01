using System.Collections.Concurrent;
using System.Runtime.CompilerServices;

namespace Placeholder
{
	internal class ReservedSlot
	{
	}
}
