/*
 * Defines the SOAP message shapes and a WCF client for one validation operation. A caller passes
 * an XML string to the client's Execute, which nests it inside Param, Request and ExecuteRequest.
 * The client sends this over a BasicHttpBinding to a fixed address and unwraps the reply string
 * from ExecuteResponse and Response. The data classes use XML namespace "npiavt", while the outer
 * wrappers and the service contract use "npi", so renaming either one breaks matching with the
 * service.
 */
namespace BraraTix.ServiceNPIEvo {
    using System.Runtime.Serialization;
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="npiavt")]
    public partial class Request : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// Holds elements the service sends that this contract does not declare, so they survive a
        /// read and rewrite. It is excluded from binary serialization.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets binary deserialization accept data in which this field is absent.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private BraraTix.ServiceNPIEvo.Param paramsField;
        
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// The only data member, serialized as element "Params" in namespace "npiavt".
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public BraraTix.ServiceNPIEvo.Param Params {
            get {
                return this.paramsField;
            }
            set {
                this.paramsField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="npiavt")]
    public partial class Param : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string xmlMsgField;
        
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Carries the request XML as a plain string; the client's Execute(string) places its
        /// argument here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string xmlMsg {
            get {
                return this.xmlMsgField;
            }
            set {
                this.xmlMsgField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="npiavt")]
    public partial class Response : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string xmlMsgField;
        
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Holds the service's reply XML, which Execute(string) returns to its caller.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string xmlMsg {
            get {
                return this.xmlMsgField;
            }
            set {
                this.xmlMsgField = value;
            }
        }
    }
}
namespace BraraTix.ServiceNPIEvo {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="ExecuteRequest", WrapperNamespace="npi", IsWrapped=true)]
    public partial class ExecuteRequest {
        
        /// <summary>
        /// Serialized as element "Request" in "npiavt", inside the "ExecuteRequest" wrapper of
        /// namespace "npi".
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="Request", Namespace="npiavt", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BraraTix.ServiceNPIEvo.Request Request;
        
        public ExecuteRequest() {
        }
        
        public ExecuteRequest(BraraTix.ServiceNPIEvo.Request Request) {
            this.Request = Request;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="ExecuteResponse", WrapperNamespace="npi", IsWrapped=true)]
    public partial class ExecuteResponse {
        
        /// <summary>
        /// The reply's only body part; it stays null when the service omits it.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="Response", Namespace="npiavt", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BraraTix.ServiceNPIEvo.Response Response;
        
        public ExecuteResponse() {
        }
        
        public ExecuteResponse(BraraTix.ServiceNPIEvo.Response Response) {
            this.Response = Response;
        }
    }
    
    /// <summary>
    /// Declares a single operation whose SOAP action must equal the service's. ReplyAction "*"
    /// accepts a reply with any action, and ConfigurationName is the key a client configuration
    /// section would use for this contract.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="npi", ConfigurationName="ServiceNPIEvo.WSValidacionSoapPort")]
    public interface WSValidacionSoapPort {
        
        // CODEGEN: Generating message contract since the wrapper name (ExecuteRequest) of message ExecuteRequest does not match the default value (Execute)
        [global::System.ServiceModel.OperationContractAttribute(Action="npiaction/AWSVALIDACION.Execute", ReplyAction="*")]
        BraraTix.ServiceNPIEvo.ExecuteResponse Execute(BraraTix.ServiceNPIEvo.ExecuteRequest request);
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class WSValidacionSoapPortClient : global::System.ServiceModel.ClientBase<BraraTix.ServiceNPIEvo.WSValidacionSoapPort>, BraraTix.ServiceNPIEvo.WSValidacionSoapPort {
        
        /// <summary>
        /// Implement this partial method to configure the service endpoint.
        /// </summary>
        /// <param name="serviceEndpoint">The endpoint to configure</param>
        /// <param name="clientCredentials">The client credentials</param>
        static partial void ConfigureEndpoint(global::System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, global::System.ServiceModel.Description.ClientCredentials clientCredentials);
        
        /// <summary>
        /// Uses the built-in binding and address for the only endpoint, so no configuration file
        /// entry is needed.
        /// </summary>
        public WSValidacionSoapPortClient() : 
                base(WSValidacionSoapPortClient.GetDefaultBinding(), WSValidacionSoapPortClient.GetDefaultEndpointAddress()) {
            // Names the endpoint after the enum member, giving "WSValidacionSoapPort".
            this.Endpoint.Name = EndpointConfiguration.WSValidacionSoapPort.ToString();
            // Hook for extra endpoint or credential setup; with no implementing part, the call
            // does nothing.
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        /// <summary>
        /// Chooses binding and address from the enum; any value other than the defined member makes
        /// the helpers throw InvalidOperationException.
        /// </summary>
        public WSValidacionSoapPortClient(EndpointConfiguration endpointConfiguration) : 
                base(WSValidacionSoapPortClient.GetBindingForEndpoint(endpointConfiguration), WSValidacionSoapPortClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        /// <summary>
        /// Keeps the built-in binding but sends to the given address, for example a different
        /// server.
        /// </summary>
        public WSValidacionSoapPortClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(WSValidacionSoapPortClient.GetBindingForEndpoint(endpointConfiguration), new global::System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public WSValidacionSoapPortClient(EndpointConfiguration endpointConfiguration, global::System.ServiceModel.EndpointAddress remoteAddress) : 
                base(WSValidacionSoapPortClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        /// <summary>
        /// Takes binding and address as given; unlike the other constructors, it sets no endpoint
        /// name and does not call ConfigureEndpoint.
        /// </summary>
        public WSValidacionSoapPortClient(global::System.ServiceModel.Channels.Binding binding, global::System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Explicit interface implementation that forwards the full message to the channel; it can
        /// be reached only through an interface-typed reference.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        BraraTix.ServiceNPIEvo.ExecuteResponse BraraTix.ServiceNPIEvo.WSValidacionSoapPort.Execute(BraraTix.ServiceNPIEvo.ExecuteRequest request) {
            return base.Channel.Execute(request);
        }
        
        /// <summary>
        /// Wraps a raw XML string in the three nested request objects, sends it, and returns the
        /// reply string. A reply lacking the Response element makes the last step throw
        /// NullReferenceException, and communication failures surface as exceptions from the
        /// channel.
        /// </summary>
        public string Execute(string xmlMsg) {
            BraraTix.ServiceNPIEvo.ExecuteRequest inValue = new BraraTix.ServiceNPIEvo.ExecuteRequest();
            inValue.Request = new BraraTix.ServiceNPIEvo.Request();
            inValue.Request.Params = new BraraTix.ServiceNPIEvo.Param();
            inValue.Request.Params.xmlMsg = xmlMsg;
            // The cast is needed because the explicit implementation is only callable through the
            // interface type.
            BraraTix.ServiceNPIEvo.ExecuteResponse retVal = ((BraraTix.ServiceNPIEvo.WSValidacionSoapPort)(this)).Execute(inValue);
            return retVal.Response.xmlMsg;
        }
        
        /// <summary>
        /// Lists the endpoints this client knows; there is one, so each helper method has one real
        /// branch.
        /// </summary>
        public enum EndpointConfiguration {
            
            WSValidacionSoapPort,
        }
        
        /// <summary>
        /// Builds a fresh binding on every call, so clients do not share binding objects.
        /// </summary>
        private static global::System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.WSValidacionSoapPort)) {
                global::System.ServiceModel.BasicHttpBinding result = new global::System.ServiceModel.BasicHttpBinding();
                // Lifts buffer size, message size and reader quotas to their maximums, so large
                // XML replies are not rejected by size limits.
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = global::System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = int.MaxValue;
                // Keeps cookies returned by the service and resends them on later calls through
                // the same client.
                result.AllowCookies = true;
                // Allows five minutes to send and get the reply, the same length as HTTP_TIMEOUT
                // in Constants; closing the channel may take up to 30 seconds.
                result.SendTimeout = new global::System.TimeSpan(0, 5, 0);
                result.CloseTimeout = new global::System.TimeSpan(0, 0, 30);
                return result;
            }
            // Reached only for an enum value cast from an integer other than the single defined
            // member.
            throw new global::System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        /// <summary>
        /// Returns the service's fixed HTTP address for the single endpoint.
        /// </summary>
        private static global::System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.WSValidacionSoapPort)) {
                return new global::System.ServiceModel.EndpointAddress("http://npi.validacion.example/appnpivin-jboss-app/services/WSValidaci" +
                        "on");
            }
            throw new global::System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        /// <summary>
        /// Both default helpers resolve to the single endpoint.
        /// </summary>
        private static global::System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return WSValidacionSoapPortClient.GetBindingForEndpoint(EndpointConfiguration.WSValidacionSoapPort);
        }
        
        private static global::System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return WSValidacionSoapPortClient.GetEndpointAddress(EndpointConfiguration.WSValidacionSoapPort);
        }
    }
}
