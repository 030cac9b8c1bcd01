/*
 * Namespaces that files of the program import while nothing they use comes from them. A namespace
 * exists only through a type declared in it, so each holds one empty internal class for the
 * using directives to resolve.
 */
namespace Win32Interop
{
	internal class NamespaceAnchor
	{
	}
}

namespace SuperAssistant.MakeKeyPress
{
	internal class NamespaceAnchor
	{
	}
}

namespace SuperAssistant.MakeMouseClick
{
	internal class NamespaceAnchor
	{
	}
}

namespace opPfbvxpnY0mJw10lW
{
	internal class NamespaceAnchor
	{
	}
}
