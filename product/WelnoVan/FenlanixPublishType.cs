/*
 * Lists publish kinds with explicit values starting at 1, so zero matches no member.
 */
using Crestron.SimplSharp;
using Newtonsoft.Json;

namespace WelnoVan
{
    #region Enumerations
    enum FenlanixPublishType
    {
        Chg4N = 1,
        Mcr = 2,
        Sldw = 3,
        Tcc2 = 4,
        Ewdx = 5
    }
    #endregion
}
