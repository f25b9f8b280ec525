// Stand-in for the older Steamworks wrapper (Facepunch.Steamworks): a namespace that a file imports;
// nothing in it is used, and no Steam client is reached.
namespace Facepunch.Steamworks
{
	public partial class Client { }
}
