/*
 * Mirrors the second service's version and time contract under another namespace and configuration
 * name. GetCurrentVersion and GetTime send empty wrappers in tempuri.org and each reads back one
 * result element. The version result comes back as a DataSet subclass carrying namespaces,
 * schemaLocation and text, and the time comes back as a string.
 */
namespace BraraTix.ServiceValidadorTest {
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
        /// Empty body; the wrapper element alone identifies the call.
        /// </summary>
        public GetCurrentVersionRequest() {
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetCurrentVersionResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetCurrentVersionResponse {
        
        /// <summary>
        /// Null when the reply has no GetCurrentVersionResult element.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="GetCurrentVersionResult", Namespace="http://tempuri.org/", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BraraTix.ServiceValidadorTest.GetCurrentVersionResponseGetCurrentVersionResult GetCurrentVersionResult;
        
        public GetCurrentVersionResponse() {
        }
        
        /// <summary>
        /// Sets the result field directly.
        /// </summary>
        public GetCurrentVersionResponse(BraraTix.ServiceValidadorTest.GetCurrentVersionResponseGetCurrentVersionResult GetCurrentVersionResult) {
            this.GetCurrentVersionResult = GetCurrentVersionResult;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetTime", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTimeRequest {
        
        /// <summary>
        /// Empty body, like GetCurrentVersionRequest.
        /// </summary>
        public GetTimeRequest() {
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="GetTimeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTimeResponse {
        
        /// <summary>
        /// Element GetTimeResult in tempuri.org; the time arrives as unparsed text.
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
    /// ConfigurationName "ServiceValidadorTest.ValidadorSoap" keeps this contract's endpoint entry
    /// apart from "ServiceValidador.ValidadorSoap", though both use the same actions and the
    /// default tempuri.org namespace.
    /// </summary>
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceValidadorTest.ValidadorSoap")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ValidadorSoap {
        
        /// <summary>
        /// The action must equal the service's SOAPAction; ReplyAction "*" accepts any reply
        /// action.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCurrentVersion", ReplyAction="*")]
        BraraTix.ServiceValidadorTest.GetCurrentVersionResponse GetCurrentVersion(BraraTix.ServiceValidadorTest.GetCurrentVersionRequest request);
        
        /// <summary>
        /// Returns the time wrapped in GetTimeResponse.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTime", ReplyAction="*")]
        BraraTix.ServiceValidadorTest.GetTimeResponse GetTime(BraraTix.ServiceValidadorTest.GetTimeRequest request);
    }
}
