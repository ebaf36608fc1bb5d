#pragma warning disable 1591

namespace MetadataPlugIn.GD3Web {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GD3Soap", Namespace="https://gdwebservice.getdigitaldata.com/BRIBEVO")]
    public class BRIBEVO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private AuthHeader authHeaderValueField;
        
        private System.Threading.SendOrPostCallback LatestEncodeCenterVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrieveAlbumOperationCompleted;
        
        private System.Threading.SendOrPostCallback MatchCDID_ISRCOperationCompleted;
        
        private System.Threading.SendOrPostCallback MatchCDIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback MatchCDID2OperationCompleted;
        
        private System.Threading.SendOrPostCallback MatchCDID_AdvancedOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertAlbumOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNumberOfLookupsRemainingOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertFingerPrintOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchArtistNamesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchTracksOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchTracksByArtistAlbumOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchAlbumOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrieveGenreInfoOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        public BRIBEVO() {
            this.Url = global::MetadataPlugIn.Properties.Settings.Default.FreeDB_com_getdigitaldata_gdwebservice_BRIBEVO;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public AuthHeader AuthHeaderValue {
            get {
                return this.authHeaderValueField;
            }
            set {
                this.authHeaderValueField = value;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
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
        
        public event LatestEncodeCenterVersionCompletedEventHandler LatestEncodeCenterVersionCompleted;

        public event RetrieveAlbumCompletedEventHandler RetrieveAlbumCompleted;

        public event MatchCDID_ISRCCompletedEventHandler MatchCDID_ISRCCompleted;

        public event MatchCDIDCompletedEventHandler MatchCDIDCompleted;

        public event MatchCDID2CompletedEventHandler MatchCDID2Completed;

        public event MatchCDID_AdvancedCompletedEventHandler MatchCDID_AdvancedCompleted;

        public event InsertAlbumCompletedEventHandler InsertAlbumCompleted;

        public event UpdatePasswordCompletedEventHandler UpdatePasswordCompleted;

        public event GetNumberOfLookupsRemainingCompletedEventHandler GetNumberOfLookupsRemainingCompleted;

        public event InsertFingerPrintCompletedEventHandler InsertFingerPrintCompleted;

        public event SearchArtistNamesCompletedEventHandler SearchArtistNamesCompleted;

        public event SearchTracksCompletedEventHandler SearchTracksCompleted;

        public event SearchTracksByArtistAlbumCompletedEventHandler SearchTracksByArtistAlbumCompleted;

        public event SearchAlbumCompletedEventHandler SearchAlbumCompleted;
        
        public event RetrieveGenreInfoCompletedEventHandler RetrieveGenreInfoCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://gdwebservice.getdigitaldata.com/BRIBEVO/LatestEncodeCenterVersion", RequestNamespace="https://gdwebservice.getdigitaldata.com/BRIBEVO", ResponseNamespace="https://gdwebservice.getdigitaldata.com/BRIBEVO", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        public string LatestEncodeCenterVersion() {
            object[] results = this.Invoke("LatestEncodeCenterVersion", new object[0]);
            return ((string)(results[0]));
        }
        
        public void LatestEncodeCenterVersionAsync() {
            this.LatestEncodeCenterVersionAsync(null);
        }
        
        public void LatestEncodeCenterVersionAsync(object userState) {
            if ((this.LatestEncodeCenterVersionOperationCompleted == null)) {
                this.LatestEncodeCenterVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLatestEncodeCenterVersionOperationCompleted);
            }
            this.InvokeAsync("LatestEncodeCenterVersion", new object[0], this.LatestEncodeCenterVersionOperationCompleted, userState);
        }
        
        private void OnLatestEncodeCenterVersionOperationCompleted(object arg) {
            if ((this.LatestEncodeCenterVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LatestEncodeCenterVersionCompleted(this, new LatestEncodeCenterVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://gdwebservice.getdigitaldata.com/BRIBEVO/RetrieveAlbum", RequestNamespace="https://gdwebservice.getdigitaldata.com/BRIBEVO", ResponseNamespace="https://gdwebservice.getdigitaldata.com/BRIBEVO", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        public AlbumMeta RetrieveAlbum(int AlbumID, int LanguageCode) {
            object[] results = this.Invoke("RetrieveAlbum", new object[] {
                        AlbumID,
                        LanguageCode});
            return ((AlbumMeta)(results[0]));
        }
        
        public void RetrieveAlbumAsync(int AlbumID, int LanguageCode) {
            this.RetrieveAlbumAsync(AlbumID, LanguageCode, null);
        }
        
        public void RetrieveAlbumAsync(int AlbumID, int LanguageCode, object userState) {
            if ((this.RetrieveAlbumOperationCompleted == null)) {
                this.RetrieveAlbumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveAlbumOperationCompleted);
            }
            this.InvokeAsync("RetrieveAlbum", new object[] {
                        AlbumID,
                        LanguageCode}, this.RetrieveAlbumOperationCompleted, userState);
        }
        
        private void OnRetrieveAlbumOperationCompleted(object arg) {
            if ((this.RetrieveAlbumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetrieveAlbumCompleted(this, new RetrieveAlbumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://gdwebservice.getdigitaldata.com/BRIBEVO/MatchCDID_ISRC", RequestNamespace="https://gdwebservice.getdigitaldata.com/BRIBEVO", ResponseNamespace="https://gdwebservice.getdigitaldata.com/BRIBEVO", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        public AlbumCode[] MatchCDID_ISRC(string CDID, string UPC, string[] ISRC) {
            object[] results = this.Invoke("MatchCDID_ISRC", new object[] {
                        CDID,
                        UPC,
                        ISRC});
            return ((AlbumCode[])(results[0]));
        }
        
        public void MatchCDID_ISRCAsync(string CDID, string UPC, string[] ISRC) {
            this.MatchCDID_ISRCAsync(CDID, UPC, ISRC, null);
        }
        
        public void MatchCDID_ISRCAsync(string CDID, string UPC, string[] ISRC, object userState) {
            if ((this.MatchCDID_ISRCOperationCompleted == null)) {
                this.MatchCDID_ISRCOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMatchCDID_ISRCOperationCompleted);
            }
            this.InvokeAsync("MatchCDID_ISRC", new object[] {
                        CDID,
                        UPC,
                        ISRC}, this.MatchCDID_ISRCOperationCompleted, userState);
        }
        
        private void OnMatchCDID_ISRCOperationCompleted(object arg) {
            if ((this.MatchCDID_ISRCCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MatchCDID_ISRCCompleted(this, new MatchCDID_ISRCCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://gdwebservice.getdigitaldata.com/BRIBEVO/MatchCDID", RequestNamespace="https://gdwebservice.getdigitaldata.com/BRIBEVO", ResponseNamespace="https://gdwebservice.getdigitaldata.com/BRIBEVO", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public AlbumCode[] MatchCDID(string CDID) {
            object[] results = this.Invoke("MatchCDID", new object[] {
                        CDID});
            return ((AlbumCode[])(results[0]));
        }
        
        public void MatchCDIDAsync(string CDID) {
            this.MatchCDIDAsync(CDID, null);
        }
        
        public void MatchCDIDAsync(string CDID, object userState) {
            if ((this.MatchCDIDOperationCompleted == null)) {
                this.MatchCDIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMatchCDIDOperationCompleted);
            }
            this.InvokeAsync("MatchCDID", new object[] {
                        CDID}, this.MatchCDIDOperationCompleted, userState);
        }
        
        private void OnMatchCDIDOperationCompleted(object arg) {
            if ((this.MatchCDIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MatchCDIDCompleted(this, new MatchCDIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://gdwebservice.getdigitaldata.com/BRIBEVO/MatchCDID2", RequestNamespace="https://gdwebservice.getdigitaldata.com/BRIBEVO", ResponseNamespace="https://gdwebservice.getdigitaldata.com/BRIBEVO", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        public AlbumCode[] MatchCDID2(string CDID, bool UseStagingDb) {
            object[] results = this.Invoke("MatchCDID2", new object[] {
                        CDID,
                        UseStagingDb});
            return ((AlbumCode[])(results[0]));
        }
        
        public void MatchCDID2Async(string CDID, bool UseStagingDb) {
            this.MatchCDID2Async(CDID, UseStagingDb, null);
        }
        
        public void MatchCDID2Async(string CDID, bool UseStagingDb, object userState) {
            if ((this.MatchCDID2OperationCompleted == null)) {
                this.MatchCDID2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnMatchCDID2OperationCompleted);
            }
            this.InvokeAsync("MatchCDID2", new object[] {
                        CDID,
                        UseStagingDb}, this.MatchCDID2OperationCompleted, userState);
        }
        
        private void OnMatchCDID2OperationCompleted(object arg) {
            if ((this.MatchCDID2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MatchCDID2Completed(this, new MatchCDID2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://gdwebservice.getdigitaldata.com/BRIBEVO/MatchCDID_Advanced", RequestNamespace="https://gdwebservice.getdigitaldata.com/BRIBEVO", ResponseNamespace="https://gdwebservice.getdigitaldata.com/BRIBEVO", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        public AlbumCode[] MatchCDID_Advanced(string CDID, int pass, int totalpass, string a1, string a2, string a3, string a4, string a5, bool StagingEditor) {
            object[] results = this.Invoke("MatchCDID_Advanced", new object[] {
                        CDID,
                        pass,
                        totalpass,
                        a1,
                        a2,
                        a3,
                        a4,
                        a5,
                        StagingEditor});
            return ((AlbumCode[])(results[0]));
        }
        
        public void MatchCDID_AdvancedAsync(string CDID, int pass, int totalpass, string a1, string a2, string a3, string a4, string a5, bool StagingEditor) {
            this.MatchCDID_AdvancedAsync(CDID, pass, totalpass, a1, a2, a3, a4, a5, StagingEditor, null);
        }
        
        public void MatchCDID_AdvancedAsync(string CDID, int pass, int totalpass, string a1, string a2, string a3, string a4, string a5, bool StagingEditor, object userState) {
            if ((this.MatchCDID_AdvancedOperationCompleted == null)) {
                this.MatchCDID_AdvancedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMatchCDID_AdvancedOperationCompleted);
            }
            this.InvokeAsync("MatchCDID_Advanced", new object[] {
                        CDID,
                        pass,
                        totalpass,
                        a1,
                        a2,
                        a3,
                        a4,
                        a5,
                        StagingEditor}, this.MatchCDID_AdvancedOperationCompleted, userState);
        }
        
        private void OnMatchCDID_AdvancedOperationCompleted(object arg) {
            if ((this.MatchCDID_AdvancedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MatchCDID_AdvancedCompleted(this, new MatchCDID_AdvancedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://gdwebservice.getdigitaldata.com/BRIBEVO/InsertAlbum", RequestNamespace="https://gdwebservice.getdigitaldata.com/BRIBEVO", ResponseNamespace="https://gdwebservice.getdigitaldata.com/BRIBEVO", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        public bool InsertAlbum(AlbumMeta album) {
            object[] results = this.Invoke("InsertAlbum", new object[] {
                        album});
            return ((bool)(results[0]));
        }
        
        public void InsertAlbumAsync(AlbumMeta album) {
            this.InsertAlbumAsync(album, null);
        }
        
        public void InsertAlbumAsync(AlbumMeta album, object userState) {
            if ((this.InsertAlbumOperationCompleted == null)) {
                this.InsertAlbumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertAlbumOperationCompleted);
            }
            this.InvokeAsync("InsertAlbum", new object[] {
                        album}, this.InsertAlbumOperationCompleted, userState);
        }
        
        private void OnInsertAlbumOperationCompleted(object arg) {
            if ((this.InsertAlbumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertAlbumCompleted(this, new InsertAlbumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://gdwebservice.getdigitaldata.com/BRIBEVO/UpdatePassword", RequestNamespace="https://gdwebservice.getdigitaldata.com/BRIBEVO", ResponseNamespace="https://gdwebservice.getdigitaldata.com/BRIBEVO", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        public string UpdatePassword(string newPassword) {
            object[] results = this.Invoke("UpdatePassword", new object[] {
                        newPassword});
            return ((string)(results[0]));
        }
        
        public void UpdatePasswordAsync(string newPassword) {
            this.UpdatePasswordAsync(newPassword, null);
        }
        
        public void UpdatePasswordAsync(string newPassword, object userState) {
            if ((this.UpdatePasswordOperationCompleted == null)) {
                this.UpdatePasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePasswordOperationCompleted);
            }
            this.InvokeAsync("UpdatePassword", new object[] {
                        newPassword}, this.UpdatePasswordOperationCompleted, userState);
        }
        
        private void OnUpdatePasswordOperationCompleted(object arg) {
            if ((this.UpdatePasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePasswordCompleted(this, new UpdatePasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://gdwebservice.getdigitaldata.com/BRIBEVO/GetNumberOfLookupsRemaining", RequestNamespace="https://gdwebservice.getdigitaldata.com/BRIBEVO", ResponseNamespace="https://gdwebservice.getdigitaldata.com/BRIBEVO", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        public int GetNumberOfLookupsRemaining() {
            object[] results = this.Invoke("GetNumberOfLookupsRemaining", new object[0]);
            return ((int)(results[0]));
        }
        
        public void GetNumberOfLookupsRemainingAsync() {
            this.GetNumberOfLookupsRemainingAsync(null);
        }
        
        public void GetNumberOfLookupsRemainingAsync(object userState) {
            if ((this.GetNumberOfLookupsRemainingOperationCompleted == null)) {
                this.GetNumberOfLookupsRemainingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNumberOfLookupsRemainingOperationCompleted);
            }
            this.InvokeAsync("GetNumberOfLookupsRemaining", new object[0], this.GetNumberOfLookupsRemainingOperationCompleted, userState);
        }
        
        private void OnGetNumberOfLookupsRemainingOperationCompleted(object arg) {
            if ((this.GetNumberOfLookupsRemainingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNumberOfLookupsRemainingCompleted(this, new GetNumberOfLookupsRemainingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://gdwebservice.getdigitaldata.com/BRIBEVO/InsertFingerPrint", RequestNamespace="https://gdwebservice.getdigitaldata.com/BRIBEVO", ResponseNamespace="https://gdwebservice.getdigitaldata.com/BRIBEVO", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        public bool InsertFingerPrint(int AlbumCode, int TrackNumber, string cdTOC, FingerPrint FPrint, string ApplicationName) {
            object[] results = this.Invoke("InsertFingerPrint", new object[] {
                        AlbumCode,
                        TrackNumber,
                        cdTOC,
                        FPrint,
                        ApplicationName});
            return ((bool)(results[0]));
        }
        
        public void InsertFingerPrintAsync(int AlbumCode, int TrackNumber, string cdTOC, FingerPrint FPrint, string ApplicationName) {
            this.InsertFingerPrintAsync(AlbumCode, TrackNumber, cdTOC, FPrint, ApplicationName, null);
        }
        
        public void InsertFingerPrintAsync(int AlbumCode, int TrackNumber, string cdTOC, FingerPrint FPrint, string ApplicationName, object userState) {
            if ((this.InsertFingerPrintOperationCompleted == null)) {
                this.InsertFingerPrintOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertFingerPrintOperationCompleted);
            }
            this.InvokeAsync("InsertFingerPrint", new object[] {
                        AlbumCode,
                        TrackNumber,
                        cdTOC,
                        FPrint,
                        ApplicationName}, this.InsertFingerPrintOperationCompleted, userState);
        }
        
        private void OnInsertFingerPrintOperationCompleted(object arg) {
            if ((this.InsertFingerPrintCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertFingerPrintCompleted(this, new InsertFingerPrintCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://gdwebservice.getdigitaldata.com/BRIBEVO/SearchArtistNames", RequestNamespace="https://gdwebservice.getdigitaldata.com/BRIBEVO", ResponseNamespace="https://gdwebservice.getdigitaldata.com/BRIBEVO", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        public SearchResult[] SearchArtistNames(string Artist, int NumberResults) {
            object[] results = this.Invoke("SearchArtistNames", new object[] {
                        Artist,
                        NumberResults});
            return ((SearchResult[])(results[0]));
        }
        
        public void SearchArtistNamesAsync(string Artist, int NumberResults) {
            this.SearchArtistNamesAsync(Artist, NumberResults, null);
        }
        
        public void SearchArtistNamesAsync(string Artist, int NumberResults, object userState) {
            if ((this.SearchArtistNamesOperationCompleted == null)) {
                this.SearchArtistNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchArtistNamesOperationCompleted);
            }
            this.InvokeAsync("SearchArtistNames", new object[] {
                        Artist,
                        NumberResults}, this.SearchArtistNamesOperationCompleted, userState);
        }
        
        private void OnSearchArtistNamesOperationCompleted(object arg) {
            if ((this.SearchArtistNamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchArtistNamesCompleted(this, new SearchArtistNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://gdwebservice.getdigitaldata.com/BRIBEVO/SearchTracks", RequestNamespace="https://gdwebservice.getdigitaldata.com/BRIBEVO", ResponseNamespace="https://gdwebservice.getdigitaldata.com/BRIBEVO", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        public SearchResult[] SearchTracks(string Artist, string TrackTitle, int NumberResults) {
            object[] results = this.Invoke("SearchTracks", new object[] {
                        Artist,
                        TrackTitle,
                        NumberResults});
            return ((SearchResult[])(results[0]));
        }
        
        public void SearchTracksAsync(string Artist, string TrackTitle, int NumberResults) {
            this.SearchTracksAsync(Artist, TrackTitle, NumberResults, null);
        }
        
        public void SearchTracksAsync(string Artist, string TrackTitle, int NumberResults, object userState) {
            if ((this.SearchTracksOperationCompleted == null)) {
                this.SearchTracksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchTracksOperationCompleted);
            }
            this.InvokeAsync("SearchTracks", new object[] {
                        Artist,
                        TrackTitle,
                        NumberResults}, this.SearchTracksOperationCompleted, userState);
        }
        
        private void OnSearchTracksOperationCompleted(object arg) {
            if ((this.SearchTracksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchTracksCompleted(this, new SearchTracksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://gdwebservice.getdigitaldata.com/BRIBEVO/SearchTracksByArtistAlbum", RequestNamespace="https://gdwebservice.getdigitaldata.com/BRIBEVO", ResponseNamespace="https://gdwebservice.getdigitaldata.com/BRIBEVO", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        public SearchResult[] SearchTracksByArtistAlbum(string Artist, string Album, string TrackTitle, int NumberResults) {
            object[] results = this.Invoke("SearchTracksByArtistAlbum", new object[] {
                        Artist,
                        Album,
                        TrackTitle,
                        NumberResults});
            return ((SearchResult[])(results[0]));
        }
        
        public void SearchTracksByArtistAlbumAsync(string Artist, string Album, string TrackTitle, int NumberResults) {
            this.SearchTracksByArtistAlbumAsync(Artist, Album, TrackTitle, NumberResults, null);
        }
        
        public void SearchTracksByArtistAlbumAsync(string Artist, string Album, string TrackTitle, int NumberResults, object userState) {
            if ((this.SearchTracksByArtistAlbumOperationCompleted == null)) {
                this.SearchTracksByArtistAlbumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchTracksByArtistAlbumOperationCompleted);
            }
            this.InvokeAsync("SearchTracksByArtistAlbum", new object[] {
                        Artist,
                        Album,
                        TrackTitle,
                        NumberResults}, this.SearchTracksByArtistAlbumOperationCompleted, userState);
        }
        
        private void OnSearchTracksByArtistAlbumOperationCompleted(object arg) {
            if ((this.SearchTracksByArtistAlbumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchTracksByArtistAlbumCompleted(this, new SearchTracksByArtistAlbumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://gdwebservice.getdigitaldata.com/BRIBEVO/SearchAlbum", RequestNamespace="https://gdwebservice.getdigitaldata.com/BRIBEVO", ResponseNamespace="https://gdwebservice.getdigitaldata.com/BRIBEVO", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        public SearchResult[] SearchAlbum(string Artist, string AlbumTitle, int NumberResults) {
            object[] results = this.Invoke("SearchAlbum", new object[] {
                        Artist,
                        AlbumTitle,
                        NumberResults});
            return ((SearchResult[])(results[0]));
        }
        
        public void SearchAlbumAsync(string Artist, string AlbumTitle, int NumberResults) {
            this.SearchAlbumAsync(Artist, AlbumTitle, NumberResults, null);
        }
        
        public void SearchAlbumAsync(string Artist, string AlbumTitle, int NumberResults, object userState) {
            if ((this.SearchAlbumOperationCompleted == null)) {
                this.SearchAlbumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchAlbumOperationCompleted);
            }
            this.InvokeAsync("SearchAlbum", new object[] {
                        Artist,
                        AlbumTitle,
                        NumberResults}, this.SearchAlbumOperationCompleted, userState);
        }
        
        private void OnSearchAlbumOperationCompleted(object arg) {
            if ((this.SearchAlbumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchAlbumCompleted(this, new SearchAlbumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://gdwebservice.getdigitaldata.com/BRIBEVO/RetrieveGenreInfo", RequestNamespace="https://gdwebservice.getdigitaldata.com/BRIBEVO", ResponseNamespace="https://gdwebservice.getdigitaldata.com/BRIBEVO", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        public System.Data.DataSet RetrieveGenreInfo() {
            object[] results = this.Invoke("RetrieveGenreInfo", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void RetrieveGenreInfoAsync() {
            this.RetrieveGenreInfoAsync(null);
        }
        
        public void RetrieveGenreInfoAsync(object userState) {
            if ((this.RetrieveGenreInfoOperationCompleted == null)) {
                this.RetrieveGenreInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveGenreInfoOperationCompleted);
            }
            this.InvokeAsync("RetrieveGenreInfo", new object[0], this.RetrieveGenreInfoOperationCompleted, userState);
        }
        
        private void OnRetrieveGenreInfoOperationCompleted(object arg) {
            if ((this.RetrieveGenreInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetrieveGenreInfoCompleted(this, new RetrieveGenreInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

#pragma warning restore 1591
