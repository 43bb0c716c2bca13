/*
 * Groups three string constants under one class, which has no instance members.
 */
using System.Linq.Expressions;

namespace BxServiceBrokerWebAPIBase
{
    public class WebAPIBase
    {
        public const string PROP_DATABASE = "BX_DATABASE";
        public const string PROP_USER = "BX_USER";
        public const string DIAGNOSTICSLOGDIRENV = "BXSBDIAGLOG";
    }
}
