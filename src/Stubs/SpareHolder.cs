namespace Stubs
{
	// Token: 0x0200021F RID: 543
	internal class SpareHolder
	{
	}
}
