/*
 * Defines the same message shapes and service contract as the main validation contract, but in a
 * separate namespace with its own configuration name. The request nests an XML string in Param,
 * inside Request, inside ExecuteRequest. The reply carries a string in Response, inside
 * ExecuteResponse. The XML namespaces "npiavt" and "npi" match the main contract's, so both
 * describe the same wire format.
 */
namespace BraraTix.ServiceNPIEvoTest {
    using System.Runtime.Serialization;
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="npiavt")]
    public partial class Request : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// Keeps unknown elements from the service across a read and rewrite; it is not part of
        /// binary serialization.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Binary deserialization accepts data without this field.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private BraraTix.ServiceNPIEvoTest.Param paramsField;
        
        /// <summary>
        /// The serializer fills this on read and writes its contents back on write.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Serialized as "Params" in namespace "npiavt"; if left null, the message carries no XML
        /// string.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public BraraTix.ServiceNPIEvoTest.Param Params {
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
        
        /// <summary>
        /// Set by the serializer with any elements this contract does not declare.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// The request XML travels as text, so markup inside it is escaped when written into the
        /// SOAP body.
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
        /// Reply XML arrives as one string, unescaped on read.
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
namespace BraraTix.ServiceNPIEvoTest {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="ExecuteRequest", WrapperNamespace="npi", IsWrapped=true)]
    public partial class ExecuteRequest {
        
        /// <summary>
        /// Element "Request" in "npiavt", inside wrapper "ExecuteRequest" of namespace "npi"; these
        /// names must match the service's schema.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="Request", Namespace="npiavt", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BraraTix.ServiceNPIEvoTest.Request Request;
        
        public ExecuteRequest() {
        }
        
        /// <summary>
        /// Sets the body in one step.
        /// </summary>
        public ExecuteRequest(BraraTix.ServiceNPIEvoTest.Request Request) {
            this.Request = Request;
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="ExecuteResponse", WrapperNamespace="npi", IsWrapped=true)]
    public partial class ExecuteResponse {
        
        /// <summary>
        /// Null when the reply holds no "Response" element.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Name="Response", Namespace="npiavt", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BraraTix.ServiceNPIEvoTest.Response Response;
        
        public ExecuteResponse() {
        }
        
        /// <summary>
        /// Sets the reply body in one step.
        /// </summary>
        public ExecuteResponse(BraraTix.ServiceNPIEvoTest.Response Response) {
            this.Response = Response;
        }
    }
    
    /// <summary>
    /// ConfigurationName "ServiceNPIEvoTest.WSValidacionSoapPort" differs from the main contract's,
    /// so each reads its own endpoint entry from configuration while sharing the same SOAP action.
    /// </summary>
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="npi", ConfigurationName="ServiceNPIEvoTest.WSValidacionSoapPort")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface WSValidacionSoapPort {
        
        // CODEGEN: Generating message contract since the wrapper name (ExecuteRequest) of message ExecuteRequest does not match the default value (Execute)
        [global::System.ServiceModel.OperationContractAttribute(Action="npiaction/AWSVALIDACION.Execute", ReplyAction="*")]
        BraraTix.ServiceNPIEvoTest.ExecuteResponse Execute(BraraTix.ServiceNPIEvoTest.ExecuteRequest request);
    }
}
