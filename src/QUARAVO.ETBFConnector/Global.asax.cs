/*
 * Runs Web API setup once at application start by passing the global configuration to
 * WebApiConfig.Register.
 */
using System.Web;
using System.Web.Http;
using System.Web.Routing;

namespace QUARAVO.ETBFConnector
{
    public class WebApiApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            GlobalConfiguration.Configure(WebApiConfig.Register);
        }
    }
}
