// SdkFunc.cs has "using LuaInterface;" and takes nothing from it: the namespace is declared, empty.
namespace LuaInterface
{
}
