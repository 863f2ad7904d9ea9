// NetworkSystem.Instance.cs imports the namespace Protocol; nothing of the project belongs in it.
namespace Protocol
{
}
