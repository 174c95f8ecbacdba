namespace RenlaTro.MMC.WebServices.UserContentProxy {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.tmusic.renlatro.com/")]
    public class syncUserMedia {
        
        private bool albumDeletedField;
        
        private string albumIdField;
        
        private string albumNameField;
        
        private bool artistDeletedField;
        
        private string artistIdField;
        
        private string artistNameField;
        
        private string checksumField;
        
        private System.DateTime creationDateField;
        
        private bool creationDateFieldSpecified;
        
        private bool deletedField;
        
        private bool downloadableField;
        
        private bool downloadableFieldSpecified;
        
        private bool encryptedField;
        
        private string eraIdField;
        
        private string fingerprintIdField;
        
        private fingerprintProvider fingerprintProviderField;
        
        private bool fingerprintProviderFieldSpecified;
        
        private string genreIdField;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private int lengthField;
        
        private bool lengthFieldSpecified;
        
        private mediaType mediaTypeField;
        
        private bool mediaTypeFieldSpecified;
        
        private string moodIdField;
        
        private string nameField;
        
        private int sequenceInAlbumField;
        
        private bool sequenceInAlbumFieldSpecified;
        
        private int sizeInBytesField;
        
        private bool sizeInBytesFieldSpecified;
        
        private string songNameField;
        
        private bool syncedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool albumDeleted {
            get {
                return this.albumDeletedField;
            }
            set {
                this.albumDeletedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string albumId {
            get {
                return this.albumIdField;
            }
            set {
                this.albumIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string albumName {
            get {
                return this.albumNameField;
            }
            set {
                this.albumNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool artistDeleted {
            get {
                return this.artistDeletedField;
            }
            set {
                this.artistDeletedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string artistId {
            get {
                return this.artistIdField;
            }
            set {
                this.artistIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string artistName {
            get {
                return this.artistNameField;
            }
            set {
                this.artistNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string checksum {
            get {
                return this.checksumField;
            }
            set {
                this.checksumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime creationDate {
            get {
                return this.creationDateField;
            }
            set {
                this.creationDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool creationDateSpecified {
            get {
                return this.creationDateFieldSpecified;
            }
            set {
                this.creationDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool deleted {
            get {
                return this.deletedField;
            }
            set {
                this.deletedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool downloadable {
            get {
                return this.downloadableField;
            }
            set {
                this.downloadableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool downloadableSpecified {
            get {
                return this.downloadableFieldSpecified;
            }
            set {
                this.downloadableFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool encrypted {
            get {
                return this.encryptedField;
            }
            set {
                this.encryptedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string eraId {
            get {
                return this.eraIdField;
            }
            set {
                this.eraIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fingerprintId {
            get {
                return this.fingerprintIdField;
            }
            set {
                this.fingerprintIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fingerprintProvider fingerprintProvider {
            get {
                return this.fingerprintProviderField;
            }
            set {
                this.fingerprintProviderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fingerprintProviderSpecified {
            get {
                return this.fingerprintProviderFieldSpecified;
            }
            set {
                this.fingerprintProviderFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string genreId {
            get {
                return this.genreIdField;
            }
            set {
                this.genreIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lengthSpecified {
            get {
                return this.lengthFieldSpecified;
            }
            set {
                this.lengthFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public mediaType mediaType {
            get {
                return this.mediaTypeField;
            }
            set {
                this.mediaTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mediaTypeSpecified {
            get {
                return this.mediaTypeFieldSpecified;
            }
            set {
                this.mediaTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string moodId {
            get {
                return this.moodIdField;
            }
            set {
                this.moodIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int sequenceInAlbum {
            get {
                return this.sequenceInAlbumField;
            }
            set {
                this.sequenceInAlbumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sequenceInAlbumSpecified {
            get {
                return this.sequenceInAlbumFieldSpecified;
            }
            set {
                this.sequenceInAlbumFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int sizeInBytes {
            get {
                return this.sizeInBytesField;
            }
            set {
                this.sizeInBytesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sizeInBytesSpecified {
            get {
                return this.sizeInBytesFieldSpecified;
            }
            set {
                this.sizeInBytesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string songName {
            get {
                return this.songNameField;
            }
            set {
                this.songNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool synced {
            get {
                return this.syncedField;
            }
            set {
                this.syncedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.tmusic.renlatro.com/")]
    public class mediaStatistics {
        
        private int totalAlbumsCountField;
        
        private int totalArtistsCountField;
        
        private int totalDeletedSongsCountField;
        
        private int totalGenresCountField;
        
        private int totalRingtonesCountField;
        
        private int totalSongsCountField;
        
        private int totalSyncedAlbumsCountField;
        
        private int totalSyncedArtistsCountField;
        
        private int totalSyncedGenresCountField;
        
        private int totalSyncedRingtonesCountField;
        
        private int totalSyncedSongsCountField;
        
        private int totalSyncedVideosCountField;
        
        private int totalVideosCountField;
        
        private int userIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int totalAlbumsCount {
            get {
                return this.totalAlbumsCountField;
            }
            set {
                this.totalAlbumsCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int totalArtistsCount {
            get {
                return this.totalArtistsCountField;
            }
            set {
                this.totalArtistsCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int totalDeletedSongsCount {
            get {
                return this.totalDeletedSongsCountField;
            }
            set {
                this.totalDeletedSongsCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int totalGenresCount {
            get {
                return this.totalGenresCountField;
            }
            set {
                this.totalGenresCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int totalRingtonesCount {
            get {
                return this.totalRingtonesCountField;
            }
            set {
                this.totalRingtonesCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int totalSongsCount {
            get {
                return this.totalSongsCountField;
            }
            set {
                this.totalSongsCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int totalSyncedAlbumsCount {
            get {
                return this.totalSyncedAlbumsCountField;
            }
            set {
                this.totalSyncedAlbumsCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int totalSyncedArtistsCount {
            get {
                return this.totalSyncedArtistsCountField;
            }
            set {
                this.totalSyncedArtistsCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int totalSyncedGenresCount {
            get {
                return this.totalSyncedGenresCountField;
            }
            set {
                this.totalSyncedGenresCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int totalSyncedRingtonesCount {
            get {
                return this.totalSyncedRingtonesCountField;
            }
            set {
                this.totalSyncedRingtonesCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int totalSyncedSongsCount {
            get {
                return this.totalSyncedSongsCountField;
            }
            set {
                this.totalSyncedSongsCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int totalSyncedVideosCount {
            get {
                return this.totalSyncedVideosCountField;
            }
            set {
                this.totalSyncedVideosCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int totalVideosCount {
            get {
                return this.totalVideosCountField;
            }
            set {
                this.totalVideosCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int userId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.tmusic.renlatro.com/")]
    public class syncResponseTO {
        
        private dynamicPlaylist[] dynamicPlaylistsField;
        
        private bool encryptedField;
        
        private string encryptionKeyField;
        
        private mediaStatistics mediaStatisticsField;
        
        private long millisecondsField;
        
        private userMedia[] purchasedUserMediasToDownloadField;
        
        private string responseStatusField;
        
        private string responseTextField;
        
        private bool tvActivatedField;
        
        private syncPlaylist[] updatedPlaylistsField;
        
        private syncUserMedia[] updatedUserMediasField;
        
        private string upgradeUrlField;
        
        private bool userHasContentField;

        [global::System.Xml.Serialization.XmlElementAttribute("dynamicPlaylists", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public dynamicPlaylist[] dynamicPlaylists {
            get {
                return this.dynamicPlaylistsField;
            }
            set {
                this.dynamicPlaylistsField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool encrypted {
            get {
                return this.encryptedField;
            }
            set {
                this.encryptedField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string encryptionKey {
            get {
                return this.encryptionKeyField;
            }
            set {
                this.encryptionKeyField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public mediaStatistics mediaStatistics {
            get {
                return this.mediaStatisticsField;
            }
            set {
                this.mediaStatisticsField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long milliseconds {
            get {
                return this.millisecondsField;
            }
            set {
                this.millisecondsField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("purchasedUserMediasToDownload", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public userMedia[] purchasedUserMediasToDownload {
            get {
                return this.purchasedUserMediasToDownloadField;
            }
            set {
                this.purchasedUserMediasToDownloadField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string responseStatus {
            get {
                return this.responseStatusField;
            }
            set {
                this.responseStatusField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string responseText {
            get {
                return this.responseTextField;
            }
            set {
                this.responseTextField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool tvActivated {
            get {
                return this.tvActivatedField;
            }
            set {
                this.tvActivatedField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("updatedPlaylists", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public syncPlaylist[] updatedPlaylists {
            get {
                return this.updatedPlaylistsField;
            }
            set {
                this.updatedPlaylistsField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute("updatedUserMedias", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public syncUserMedia[] updatedUserMedias {
            get {
                return this.updatedUserMediasField;
            }
            set {
                this.updatedUserMediasField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string upgradeUrl {
            get {
                return this.upgradeUrlField;
            }
            set {
                this.upgradeUrlField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool userHasContent {
            get {
                return this.userHasContentField;
            }
            set {
                this.userHasContentField = value;
            }
        }
    }
}
