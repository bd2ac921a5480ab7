namespace BraraTix.ServiceNPIEvo
{
    public partial class WSValidacionSoapPortClient
    {
        /// <summary>
        /// Points the endpoint at the UrlValidacion setting when it is not empty; otherwise the address
        /// written in Reference.cs stays.
        /// </summary>
        static partial void ConfigureEndpoint(global::System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, global::System.ServiceModel.Description.ClientCredentials clientCredentials)
        {
            string szUrl = new Config().ReadParam("UrlValidacion");
            if (szUrl != "")
                serviceEndpoint.Address = new global::System.ServiceModel.EndpointAddress(szUrl);
        }
    }
}
