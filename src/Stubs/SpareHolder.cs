namespace Stubs
{
	internal class SpareHolder
	{
	}
}
