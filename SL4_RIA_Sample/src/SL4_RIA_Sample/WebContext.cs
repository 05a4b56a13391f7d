/*
 * Exposes the base class's shared web context instance, typed as this class.
 */
using System.ServiceModel.DomainServices.Client.ApplicationServices;

namespace SL4_RIA_Sample {
    // Contains application-specific WebContext settings.
    public sealed class WebContext
        : WebContextBase {

        public WebContext() {
        }

        public static new WebContext Current {
            get {
                // The cast throws if that instance is of another type.
                return (WebContext)WebContextBase.Current;
            }
        }
    }
}
