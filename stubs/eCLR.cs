// Stand-in for the ProConOS eCLR runtime's libraries, which can't be had here:
// only what MID_LOGIC.cs names, its FUNCTION_BLOCK attribute and the pcOS namespaces it opens.
namespace System.Iec61131Lib {
	public class FUNCTION_BLOCK : Attribute {}
}

namespace pcOS.Memory {}
namespace pcOS.Schedule {}
namespace pcOS.Service.com {}
namespace pcOS.Tools {}
