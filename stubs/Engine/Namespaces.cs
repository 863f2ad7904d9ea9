// Stand-ins for the Lidgren.Network and CodeStage.AntiCheat.ObscuredTypes libraries, which NuGet doesn't serve:
// the code only imports these namespaces (`using`), nothing inside them is used, so they are declared empty.
namespace Lidgren.Network { }

namespace CodeStage.AntiCheat.ObscuredTypes { }
