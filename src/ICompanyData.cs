/*
 * Returns one company-related string per EllemexCompanyStringID and is disposable like the other
 * license interfaces.
 */
using System;

namespace Ellemex.License
{
    public interface ICompanyData : IDisposable
    {
        string GetCompanyRelatedString(EllemexCompanyStringID eEllemexStrId);
    }
}
