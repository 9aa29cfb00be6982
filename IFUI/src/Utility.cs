// UIHerosoulStageTips1.cs has "using Utility;" and takes nothing from it: the namespace is declared, empty.
namespace Utility
{
}
