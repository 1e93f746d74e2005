/*
 * Three module kinds numbered 0 to 2; zero is the application or submodule.
 */
namespace Ellemex.License
{
     public enum GetApplicationLicense_Flag
     {
         SubModuleOrAppliationItself = 0
         , Filter = 1
         , Plugin = 2
     };
}
