// Stand-in for WebContextBase of WCF RIA Services' client library
// (System.ServiceModel.DomainServices.Client.ApplicationServices), which no registry serves.
namespace System.ServiceModel.DomainServices.Client.ApplicationServices
{
    /// <summary>The application's context; the one made last is Current.</summary>
    public abstract class WebContextBase
    {
        protected WebContextBase()
        {
            Current = this;
        }

        public static WebContextBase Current { get; private set; }
    }
}
