// UIHerosoulStageTips1.cs has "using Module;" and takes nothing from it: the namespace is declared, empty.
namespace Module
{
}
