using System;
using System.Globalization;
using System.Net;
using System.Xml;
using Syrorel.Net.LocationSettings;

namespace Syrorel.Net.OpenCellID.Client
{
    /// <summary>
    /// Looks up the radio's serving cell at OpenCellID.org with the App ID from the account settings
    /// </summary>
    public class OpenCellClient
    {
        /// <summary>
        /// The service's address, unless the environment variable OPENCELLID_URL names another.
        /// </summary>
        private const string DefaultServiceUrl = "http://www.opencellid.org";

        private RegistrySettings _registrySettings = new RegistrySettings();

        public CellTowerLocation GetCellTowerLocation()
        {
            RILCELLTOWERINFO cell = RIL.GetCellTowerInfo();
            string serviceUrl = Environment.GetEnvironmentVariable("OPENCELLID_URL") ?? DefaultServiceUrl;
            string url = string.Format("{0}/cell/get?key={1}&mcc={2}&mnc={3}&lac={4}&cellid={5}",
                serviceUrl, Uri.EscapeDataString(_registrySettings.OpenCellID), cell.dwMobileCountryCode,
                cell.dwMobileNetworkCode, cell.dwLocationAreaCode, cell.dwCellID);

            XmlDocument answer = new XmlDocument();
            using (WebClient webClient = new WebClient())
            {
                answer.LoadXml(webClient.DownloadString(url));
            }

            // A fail answer holds an err element instead of the cell, so the location stays zero.
            CellTowerLocation location = new CellTowerLocation();
            XmlElement found = (XmlElement)answer.SelectSingleNode("/rsp[@stat='ok']/cell");
            if (found != null)
            {
                location.lat = double.Parse(found.GetAttribute("lat"), CultureInfo.InvariantCulture);
                location.lon = double.Parse(found.GetAttribute("lon"), CultureInfo.InvariantCulture);
                location.lac = int.Parse(found.GetAttribute("lac"), CultureInfo.InvariantCulture);
                location.mcc = int.Parse(found.GetAttribute("mcc"), CultureInfo.InvariantCulture);
                location.mnc = int.Parse(found.GetAttribute("mnc"), CultureInfo.InvariantCulture);
                location.nbSamples = int.Parse(found.GetAttribute("nbSamples"), CultureInfo.InvariantCulture);
                location.range = int.Parse(found.GetAttribute("range"), CultureInfo.InvariantCulture);
            }
            return location;
        }
    }
}
