#pragma warning disable 1591

namespace MetadataPlugIn.GD3Web {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tagservice.example/BRIBEVO")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="https://tagservice.example/BRIBEVO", IsNullable=false)]
    public class AuthHeader : System.Web.Services.Protocols.SoapHeader {
        
        private string usernameField;
        
        private string passwordField;
        
        private string productCodeField;
        
        private int requestIDField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        /// <remarks/>
        public string Username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        /// <remarks/>
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        public string ProductCode {
            get {
                return this.productCodeField;
            }
            set {
                this.productCodeField = value;
            }
        }
        
        /// <remarks/>
        public int RequestID {
            get {
                return this.requestIDField;
            }
            set {
                this.requestIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tagservice.example/BRIBEVO")]
    public class SearchResult {
        
        private string artistField;
        
        private string albumField;
        
        private string trackTitleField;
        
        private int albumIDField;
        
        private bool coverAvailableField;
        
        private int coverArtWidthField;
        
        private int coverArtHeightField;
        
        private string publisherField;
        
        private int numberOfTracksField;
        
        private int requestIDField;
        
        /// <remarks/>
        public string Artist {
            get {
                return this.artistField;
            }
            set {
                this.artistField = value;
            }
        }
        
        /// <remarks/>
        public string Album {
            get {
                return this.albumField;
            }
            set {
                this.albumField = value;
            }
        }
        
        /// <remarks/>
        public string TrackTitle {
            get {
                return this.trackTitleField;
            }
            set {
                this.trackTitleField = value;
            }
        }
        
        /// <remarks/>
        public int AlbumID {
            get {
                return this.albumIDField;
            }
            set {
                this.albumIDField = value;
            }
        }
        
        /// <remarks/>
        public bool CoverAvailable {
            get {
                return this.coverAvailableField;
            }
            set {
                this.coverAvailableField = value;
            }
        }
        
        /// <remarks/>
        public int CoverArtWidth {
            get {
                return this.coverArtWidthField;
            }
            set {
                this.coverArtWidthField = value;
            }
        }
        
        /// <remarks/>
        public int CoverArtHeight {
            get {
                return this.coverArtHeightField;
            }
            set {
                this.coverArtHeightField = value;
            }
        }
        
        /// <remarks/>
        public string Publisher {
            get {
                return this.publisherField;
            }
            set {
                this.publisherField = value;
            }
        }
        
        /// <remarks/>
        public int NumberOfTracks {
            get {
                return this.numberOfTracksField;
            }
            set {
                this.numberOfTracksField = value;
            }
        }
        
        /// <remarks/>
        public int RequestID {
            get {
                return this.requestIDField;
            }
            set {
                this.requestIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tagservice.example/BRIBEVO")]
    public class FingerPrint {
        
        private string pUIDidField;
        
        private string fingPrintField;
        
        private string libraryVersionField;
        
        private string durationInMSField;
        
        /// <remarks/>
        public string PUIDid {
            get {
                return this.pUIDidField;
            }
            set {
                this.pUIDidField = value;
            }
        }
        
        /// <remarks/>
        public string FingPrint {
            get {
                return this.fingPrintField;
            }
            set {
                this.fingPrintField = value;
            }
        }
        
        /// <remarks/>
        public string LibraryVersion {
            get {
                return this.libraryVersionField;
            }
            set {
                this.libraryVersionField = value;
            }
        }
        
        /// <remarks/>
        public string DurationInMS {
            get {
                return this.durationInMSField;
            }
            set {
                this.durationInMSField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tagservice.example/BRIBEVO")]
    public class AlbumCode {
        
        private int matchTypeField;
        
        private int albumCode1Field;
        
        private string albumField;
        
        private string artistField;
        
        private bool coverAvailableField;
        
        private int coverArtWidthField;
        
        private int coverArtHeightField;
        
        private int requestIDField;
        
        /// <remarks/>
        public int MatchType {
            get {
                return this.matchTypeField;
            }
            set {
                this.matchTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AlbumCode")]
        public int AlbumCode1 {
            get {
                return this.albumCode1Field;
            }
            set {
                this.albumCode1Field = value;
            }
        }
        
        /// <remarks/>
        public string Album {
            get {
                return this.albumField;
            }
            set {
                this.albumField = value;
            }
        }
        
        /// <remarks/>
        public string Artist {
            get {
                return this.artistField;
            }
            set {
                this.artistField = value;
            }
        }
        
        /// <remarks/>
        public bool CoverAvailable {
            get {
                return this.coverAvailableField;
            }
            set {
                this.coverAvailableField = value;
            }
        }
        
        /// <remarks/>
        public int CoverArtWidth {
            get {
                return this.coverArtWidthField;
            }
            set {
                this.coverArtWidthField = value;
            }
        }
        
        /// <remarks/>
        public int CoverArtHeight {
            get {
                return this.coverArtHeightField;
            }
            set {
                this.coverArtHeightField = value;
            }
        }
        
        /// <remarks/>
        public int RequestID {
            get {
                return this.requestIDField;
            }
            set {
                this.requestIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tagservice.example/BRIBEVO")]
    public class Soloist {
        
        private string soloistNameField;
        
        private string soloistNameSortField;
        
        /// <remarks/>
        public string SoloistName {
            get {
                return this.soloistNameField;
            }
            set {
                this.soloistNameField = value;
            }
        }
        
        /// <remarks/>
        public string SoloistNameSort {
            get {
                return this.soloistNameSortField;
            }
            set {
                this.soloistNameSortField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tagservice.example/BRIBEVO")]
    public class TrackMeta {
        
        private string trackNameField;
        
        private int trackLengthField;
        
        private int trackNumberField;
        
        private string trackArtistField;
        
        private string composerNameField;
        
        private string composerNameSortField;
        
        private int albumCodeField;
        
        private int albumIDField;
        
        private string conductorNameField;
        
        private string conductorNameSortField;
        
        private string orchestraField;
        
        private string chorusField;
        
        private string[] soloistsField;
        
        private Soloist[] soloistsCollField;
        
        /// <remarks/>
        public string TrackName {
            get {
                return this.trackNameField;
            }
            set {
                this.trackNameField = value;
            }
        }
        
        /// <remarks/>
        public int TrackLength {
            get {
                return this.trackLengthField;
            }
            set {
                this.trackLengthField = value;
            }
        }
        
        /// <remarks/>
        public int TrackNumber {
            get {
                return this.trackNumberField;
            }
            set {
                this.trackNumberField = value;
            }
        }
        
        /// <remarks/>
        public string TrackArtist {
            get {
                return this.trackArtistField;
            }
            set {
                this.trackArtistField = value;
            }
        }
        
        /// <remarks/>
        public string ComposerName {
            get {
                return this.composerNameField;
            }
            set {
                this.composerNameField = value;
            }
        }
        
        /// <remarks/>
        public string ComposerNameSort {
            get {
                return this.composerNameSortField;
            }
            set {
                this.composerNameSortField = value;
            }
        }
        
        /// <remarks/>
        public int AlbumCode {
            get {
                return this.albumCodeField;
            }
            set {
                this.albumCodeField = value;
            }
        }
        
        /// <remarks/>
        public int AlbumID {
            get {
                return this.albumIDField;
            }
            set {
                this.albumIDField = value;
            }
        }
        
        /// <remarks/>
        public string ConductorName {
            get {
                return this.conductorNameField;
            }
            set {
                this.conductorNameField = value;
            }
        }
        
        /// <remarks/>
        public string ConductorNameSort {
            get {
                return this.conductorNameSortField;
            }
            set {
                this.conductorNameSortField = value;
            }
        }
        
        /// <remarks/>
        public string Orchestra {
            get {
                return this.orchestraField;
            }
            set {
                this.orchestraField = value;
            }
        }
        
        /// <remarks/>
        public string Chorus {
            get {
                return this.chorusField;
            }
            set {
                this.chorusField = value;
            }
        }
        
        /// <remarks/>
        public string[] Soloists {
            get {
                return this.soloistsField;
            }
            set {
                this.soloistsField = value;
            }
        }
        
        /// <remarks/>
        public Soloist[] SoloistsColl {
            get {
                return this.soloistsCollField;
            }
            set {
                this.soloistsCollField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://tagservice.example/BRIBEVO")]
    public class AlbumMeta {
        
        private int albumIDField;
        
        private int albumCodeField;
        
        private string albumField;
        
        private string artistField;
        
        private string genreField;
        
        private string albumYearField;
        
        private string compilationField;
        
        private string folder_ArtistField;
        
        private string folder_AlbumField;
        
        private string publisherField;
        
        private string artistSortField;
        
        private string conductorField;
        
        private byte[] albumImageField;
        
        private System.DateTime dateStampField;
        
        private string albumTOCField;
        
        private string catalogNumberField;
        
        private TrackMeta[] trackMetaField;
        
        private string subGenre1Field;
        
        private string subGenre2Field;
        
        private string subGenre3Field;
        
        private string periodField;
        
        private string countryField;
        
        private string languageField;
        
        private int requestIDField;
        
        /// <remarks/>
        public int AlbumID {
            get {
                return this.albumIDField;
            }
            set {
                this.albumIDField = value;
            }
        }
        
        /// <remarks/>
        public int AlbumCode {
            get {
                return this.albumCodeField;
            }
            set {
                this.albumCodeField = value;
            }
        }
        
        /// <remarks/>
        public string Album {
            get {
                return this.albumField;
            }
            set {
                this.albumField = value;
            }
        }
        
        /// <remarks/>
        public string Artist {
            get {
                return this.artistField;
            }
            set {
                this.artistField = value;
            }
        }
        
        /// <remarks/>
        public string Genre {
            get {
                return this.genreField;
            }
            set {
                this.genreField = value;
            }
        }
        
        /// <remarks/>
        public string AlbumYear {
            get {
                return this.albumYearField;
            }
            set {
                this.albumYearField = value;
            }
        }
        
        /// <remarks/>
        public string Compilation {
            get {
                return this.compilationField;
            }
            set {
                this.compilationField = value;
            }
        }
        
        /// <remarks/>
        public string Folder_Artist {
            get {
                return this.folder_ArtistField;
            }
            set {
                this.folder_ArtistField = value;
            }
        }
        
        /// <remarks/>
        public string Folder_Album {
            get {
                return this.folder_AlbumField;
            }
            set {
                this.folder_AlbumField = value;
            }
        }
        
        /// <remarks/>
        public string Publisher {
            get {
                return this.publisherField;
            }
            set {
                this.publisherField = value;
            }
        }
        
        /// <remarks/>
        public string ArtistSort {
            get {
                return this.artistSortField;
            }
            set {
                this.artistSortField = value;
            }
        }
        
        /// <remarks/>
        public string Conductor {
            get {
                return this.conductorField;
            }
            set {
                this.conductorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] AlbumImage {
            get {
                return this.albumImageField;
            }
            set {
                this.albumImageField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DateStamp {
            get {
                return this.dateStampField;
            }
            set {
                this.dateStampField = value;
            }
        }
        
        /// <remarks/>
        public string AlbumTOC {
            get {
                return this.albumTOCField;
            }
            set {
                this.albumTOCField = value;
            }
        }
        
        /// <remarks/>
        public string CatalogNumber {
            get {
                return this.catalogNumberField;
            }
            set {
                this.catalogNumberField = value;
            }
        }
        
        /// <remarks/>
        public TrackMeta[] trackMeta {
            get {
                return this.trackMetaField;
            }
            set {
                this.trackMetaField = value;
            }
        }
        
        /// <remarks/>
        public string SubGenre1 {
            get {
                return this.subGenre1Field;
            }
            set {
                this.subGenre1Field = value;
            }
        }
        
        /// <remarks/>
        public string SubGenre2 {
            get {
                return this.subGenre2Field;
            }
            set {
                this.subGenre2Field = value;
            }
        }
        
        /// <remarks/>
        public string SubGenre3 {
            get {
                return this.subGenre3Field;
            }
            set {
                this.subGenre3Field = value;
            }
        }
        
        /// <remarks/>
        public string Period {
            get {
                return this.periodField;
            }
            set {
                this.periodField = value;
            }
        }
        
        /// <remarks/>
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        /// <remarks/>
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        /// <remarks/>
        public int RequestID {
            get {
                return this.requestIDField;
            }
            set {
                this.requestIDField = value;
            }
        }
    }
}

#pragma warning restore 1591
