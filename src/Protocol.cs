// NetworkSystem.2.cs imports the namespace Protocol; nothing of the project belongs in it.
namespace Protocol
{
}
