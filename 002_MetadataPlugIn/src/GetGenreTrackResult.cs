namespace MetadataPlugIn
{
    namespace GD3Web
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
        public delegate void GetNumberOfLookupsRemainingCompletedEventHandler(object sender, GetNumberOfLookupsRemainingCompletedEventArgs e);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
        public delegate void RetrieveGenreInfoCompletedEventHandler(object sender, RetrieveGenreInfoCompletedEventArgs e);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
        public delegate void SearchAlbumCompletedEventHandler(object sender, SearchAlbumCompletedEventArgs e);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
        public delegate void SearchTracksCompletedEventHandler(object sender, SearchTracksCompletedEventArgs e);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
        public delegate void SearchArtistNamesCompletedEventHandler(object sender, SearchArtistNamesCompletedEventArgs e);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
        public delegate void SearchTracksByArtistAlbumCompletedEventHandler(object sender, SearchTracksByArtistAlbumCompletedEventArgs e);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
        public delegate void RetrieveAlbumCompletedEventHandler(object sender, RetrieveAlbumCompletedEventArgs e);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
        public delegate void MatchCDID2CompletedEventHandler(object sender, MatchCDID2CompletedEventArgs e);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
        public delegate void MatchCDIDCompletedEventHandler(object sender, MatchCDIDCompletedEventArgs e);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
        public delegate void MatchCDID_ISRCCompletedEventHandler(object sender, MatchCDID_ISRCCompletedEventArgs e);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
        public delegate void MatchCDID_AdvancedCompletedEventHandler(object sender, MatchCDID_AdvancedCompletedEventArgs e);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
        public delegate void UpdatePasswordCompletedEventHandler(object sender, UpdatePasswordCompletedEventArgs e);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
        public delegate void LatestEncodeCenterVersionCompletedEventHandler(object sender, LatestEncodeCenterVersionCompletedEventArgs e);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
        public delegate void InsertFingerPrintCompletedEventHandler(object sender, InsertFingerPrintCompletedEventArgs e);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
        public delegate void InsertAlbumCompletedEventHandler(object sender, InsertAlbumCompletedEventArgs e);
        
    }    

}
