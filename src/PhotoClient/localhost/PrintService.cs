#pragma warning disable 1591

namespace PhotoClient.localhost {
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="PrintServiceSoap", Namespace="http://msdn.microsoft.com/WinXPDemo/PhotoService")]
    public class PrintService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public PrintService() {
            // Default endpoint on the local machine; set Url before calling to reach another print
            // host.
            this.Url = "http://localhost/Photo/PrintService.asmx";
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://msdn.microsoft.com/WinXPDemo/PhotoService/PrintImage", RequestNamespace="http://msdn.microsoft.com/WinXPDemo/PhotoService", OneWay=true)]
        public void PrintImage([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] imgData) {
            // Because the method is OneWay, Invoke sends the request and reads no return value.
            this.Invoke("PrintImage", new object[] {
                        imgData});
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginPrintImage(byte[] imgData, System.AsyncCallback callback, object asyncState) {
            // Every BeginPrintImage must be paired with EndPrintImage on the returned IAsyncResult
            // to finish the call.
            return this.BeginInvoke("PrintImage", new object[] {
                        imgData}, callback, asyncState);
        }
        
        /// <remarks/>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void EndPrintImage(System.IAsyncResult asyncResult) {
            // Any failure of the asynchronous call surfaces here rather than in BeginPrintImage.
            this.EndInvoke(asyncResult);
        }
    }
}

#pragma warning restore 1591
