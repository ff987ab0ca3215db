/*
 * Serves premium freight requests over Web API. GET answers with mock data read from an XML file
 * under App_Data and converted to JSON. An attribute-routed helper builds request IDs from a
 * prefix and an item number. Neither action keeps any state between calls.
 */
using QUARAVO.ETBFConnector.Entitees;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Net;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.Http.ValueProviders;
using System.Xml;

namespace QUARAVO.ETBFConnector.Controllers
{
    public class PremiumFrieghtRequestController : ApiController
    {
        public HttpResponseMessage Get(string tracer)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(System.Web.Hosting.HostingEnvironment.MapPath("~/App_Data/MockData.xml"));
                // SerializeXmlNode turns the XML tree into a JSON string, and parsing that back
                // into a JObject lets Web API write it as a JSON object instead of a quoted
                // string.
                var obj = JObject.Parse(JsonConvert.SerializeXmlNode(doc));
                return Request.CreateResponse(HttpStatusCode.OK, obj);
            }
            catch(Exception ex)
            {
                // Any failure, such as a missing file or malformed XML, returns status 500
                // carrying only the exception message.
                return Request.CreateResponse(HttpStatusCode.InternalServerError, ex.Message);
            }
        }

        [HttpGet]
        [Route("api/GenerateRequestID")]
        public string GenerateRequestID(int itemID, string prefixStr)
        {
            string intStr = Convert.ToString(itemID);
            try
            {
                // A numeric prefix is added to the item ID: prefix 1000 and item 42 give 1042.
                int result = Convert.ToInt32(prefixStr) + itemID;
                if(Convert.ToInt32(prefixStr) == 0)
                {
                    throw new InvalidOperationException("Prefix As Zero");
                }
                return Convert.ToString(result);
            }
            catch(Exception)
            {
                // Non-numeric and zero prefixes end up here. The prefix's last characters are
                // replaced by the item ID, one for each of its digits, so ABC100 and 42 give
                // ABC142.
                prefixStr = prefixStr.Substring(0, prefixStr.Length - intStr.Length);
                return prefixStr + intStr;               
            }
        }
    }
}
