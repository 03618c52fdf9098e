// Declared so that the files importing Evrerel.Extensions compile; nothing here uses a member of it.
namespace Evrerel.Extensions
{
}
