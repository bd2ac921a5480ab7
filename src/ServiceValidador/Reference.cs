/*
 * Describes a second SOAP service with two parameterless operations: one returns a version result
 * and one returns a time string. Each request is an empty wrapper element named after its
 * operation in the tempuri.org namespace. Each reply wraps a single result element. The version
 * result is read into a DataSet-derived type that also exposes the raw namespace declarations, the
 * schemaLocation attribute and the text content.
 */
namespace BraraTix.ServiceValidador {
    using System.Data;
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GetCurrentVersionResult", Namespace="http://tempuri.org/", IsNullable=false)]
    public partial class GetCurrentVersionResponseGetCurrentVersionResult : System.Data.DataSet {
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlNamespaceDeclarationsAttribute()]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.Xml.Serialization.XmlSerializerNamespaces xmlns;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string schemaLocation;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public string Text;
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetCurrentVersion", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetCurrentVersionRequest {
        
        /// <summary>
        /// The request has no body members, so only the empty "GetCurrentVersion" wrapper element
        /// is sent.
        /// </summary>
        public GetCurrentVersionRequest() {
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetCurrentVersionResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetCurrentVersionResponse {
        
        /// <summary>
        /// Element GetCurrentVersionResult in tempuri.org; it is null when the reply omits it.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="GetCurrentVersionResult", Namespace="http://tempuri.org/", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BraraTix.ServiceValidador.GetCurrentVersionResponseGetCurrentVersionResult GetCurrentVersionResult;
        
        public GetCurrentVersionResponse() {
        }
        
        /// <summary>
        /// Sets the result field directly.
        /// </summary>
        public GetCurrentVersionResponse(BraraTix.ServiceValidador.GetCurrentVersionResponseGetCurrentVersionResult GetCurrentVersionResult) {
            this.GetCurrentVersionResult = GetCurrentVersionResult;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetTime", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTimeRequest {
        
        /// <summary>
        /// Like GetCurrentVersionRequest, this sends only the empty "GetTime" wrapper.
        /// </summary>
        public GetTimeRequest() {
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetTimeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTimeResponse {
        
        /// <summary>
        /// The time comes back as a string; any parsing into a date is left to the caller.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="GetTimeResult", Namespace="http://tempuri.org/", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GetTimeResult;
        
        public GetTimeResponse() {
        }
        
        public GetTimeResponse(string GetTimeResult) {
            this.GetTimeResult = GetTimeResult;
        }
    }
    
    /// <summary>
    /// ConfigurationName "ServiceValidador.ValidadorSoap" is the contract name a configuration
    /// endpoint entry has to use. The default namespace, tempuri.org, applies because none is
    /// given.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceValidador.ValidadorSoap")]
    public interface ValidadorSoap {
        
        /// <summary>
        /// The action string must match the service's SOAPAction for this operation; ReplyAction
        /// "*" accepts any reply action.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCurrentVersion", ReplyAction="*")]
        BraraTix.ServiceValidador.GetCurrentVersionResponse GetCurrentVersion(BraraTix.ServiceValidador.GetCurrentVersionRequest request);
        
        /// <summary>
        /// Same pattern for the time operation, with its own action string.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTime", ReplyAction="*")]
        BraraTix.ServiceValidador.GetTimeResponse GetTime(BraraTix.ServiceValidador.GetTimeRequest request);
    }
}
