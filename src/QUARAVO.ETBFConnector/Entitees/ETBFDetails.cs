/*
 * Plain data holder for one request line: customer, part, plant, quantity and schedule fields,
 * with no behavior or validation.
 */
using System.Web;

namespace QUARAVO.ETBFConnector.Entitees
{
    /// <summary>
    /// Class to hold the ETBF Request details
    /// </summary>
    public class ETBFDetails
    {
        public string CustomerNumber { get; set; }
        public string CustomerLocation { get; set; }
        public string CustomerDestination { get; set; }
        /// <summary>
        /// Quantity and both dates are stored as raw strings, and nothing here parses them or
        /// checks their format.
        /// </summary>
        public string ActualQuantity { get; set; }
        public string QUARAVOPartNumber { get; set; }
        public string SourcePlantCode { get; set; }
        public string ScheduledShipDate { get; set; }
        public string ScheduledInHouseDate { get; set; }
        public string LineItemNumber { get; set; }
    }
}
