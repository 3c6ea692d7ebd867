namespace Parameters.ObnoNo {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MyServiceSoap", Namespace="http://tempuri.org/")]
    public partial class MyService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback UpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback Query_softusedInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback Query_ModuleInfoOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public event UpdateCompletedEventHandler UpdateCompleted;
        
        public event Query_softusedInfoCompletedEventHandler Query_softusedInfoCompleted;
        
        public event Query_ModuleInfoCompletedEventHandler Query_ModuleInfoCompleted;

        public MyService() {
            this.Url = global::Parameters.Properties.Settings.Default.Parameters_ObnoNo_MyService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public void UpdateAsync(string filename, string name, string body) {
            this.UpdateAsync(filename, name, body, null);
        }

        public void Query_softusedInfoAsync(string day, string module, string cid) {
            this.Query_softusedInfoAsync(day, module, cid, null);
        }

        public void Query_ModuleInfoAsync(string day, string module, string cid) {
            this.Query_ModuleInfoAsync(day, module, cid, null);
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Update", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Update(string filename, string name, string body) {
            object[] results = this.Invoke("Update", new object[] {
                        filename, name, body});
            return ((string)(results[0]));
        }

        public void UpdateAsync(string filename, string name, string body, object userState) {
            if ((this.UpdateOperationCompleted == null)) {
                this.UpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateOperationCompleted);
            }
            this.InvokeAsync("Update", new object[] {
                        filename, name, body}, this.UpdateOperationCompleted, userState);
        }

        private void OnUpdateOperationCompleted(object arg) {
            if ((this.UpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCompleted(this, new UpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Query_softusedInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Query_softusedInfo(string day, string module, string cid) {
            object[] results = this.Invoke("Query_softusedInfo", new object[] {
                        day, module, cid});
            return ((string)(results[0]));
        }

        public void Query_softusedInfoAsync(string day, string module, string cid, object userState) {
            if ((this.Query_softusedInfoOperationCompleted == null)) {
                this.Query_softusedInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQuery_softusedInfoOperationCompleted);
            }
            this.InvokeAsync("Query_softusedInfo", new object[] {
                        day, module, cid}, this.Query_softusedInfoOperationCompleted, userState);
        }

        private void OnQuery_softusedInfoOperationCompleted(object arg) {
            if ((this.Query_softusedInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Query_softusedInfoCompleted(this, new Query_softusedInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Query_ModuleInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Query_ModuleInfo(string day, string module, string cid) {
            object[] results = this.Invoke("Query_ModuleInfo", new object[] {
                        day, module, cid});
            return ((string)(results[0]));
        }

        public void Query_ModuleInfoAsync(string day, string module, string cid, object userState) {
            if ((this.Query_ModuleInfoOperationCompleted == null)) {
                this.Query_ModuleInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQuery_ModuleInfoOperationCompleted);
            }
            this.InvokeAsync("Query_ModuleInfo", new object[] {
                        day, module, cid}, this.Query_ModuleInfoOperationCompleted, userState);
        }

        private void OnQuery_ModuleInfoOperationCompleted(object arg) {
            if ((this.Query_ModuleInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Query_ModuleInfoCompleted(this, new Query_ModuleInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        private bool IsLocalFileSystemWebService(string url) {
            return !string.IsNullOrEmpty(url) && new System.Uri(url).Port >= 1024
                && string.Compare(new System.Uri(url).Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0;
        }

        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UpdateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal UpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Query_softusedInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal Query_softusedInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Query_ModuleInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal Query_ModuleInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void UpdateCompletedEventHandler(object sender, UpdateCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void Query_softusedInfoCompletedEventHandler(object sender, Query_softusedInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void Query_ModuleInfoCompletedEventHandler(object sender, Query_ModuleInfoCompletedEventArgs e);
}
