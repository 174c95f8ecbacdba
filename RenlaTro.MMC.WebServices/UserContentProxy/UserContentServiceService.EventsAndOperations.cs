namespace RenlaTro.MMC.WebServices.UserContentProxy {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    public partial class UserContentServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event searchUserMediaCompletedEventHandler searchUserMediaCompleted;
        
        /// <remarks/>
        public event uploadUserMediaCompletedEventHandler uploadUserMediaCompleted;
        
        /// <remarks/>
        public event uploadUserMediaFromYoutubeCompletedEventHandler uploadUserMediaFromYoutubeCompleted;
        
        /// <remarks/>
        public event downloadUserMediaCompletedEventHandler downloadUserMediaCompleted;
        
        /// <remarks/>
        public event getUserMediaLyricsCompletedEventHandler getUserMediaLyricsCompleted;
        
        /// <remarks/>
        public event restoreDeletedUserMediasIntoAvailableStorageCompletedEventHandler restoreDeletedUserMediasIntoAvailableStorageCompleted;
        
        /// <remarks/>
        public event deleteMediaFilesPermanentlyCompletedEventHandler deleteMediaFilesPermanentlyCompleted;
        
        /// <remarks/>
        public event restoreUserMediasCompletedEventHandler restoreUserMediasCompleted;
        
        /// <remarks/>
        public event syncExternalServiceDataCompletedEventHandler syncExternalServiceDataCompleted;
        
        /// <remarks/>
        public event deleteUserMediasWithoutSessionCompletedEventHandler deleteUserMediasWithoutSessionCompleted;
        
        /// <remarks/>
        public event deleteArtistsCompletedEventHandler deleteArtistsCompleted;
        
        /// <remarks/>
        public event deleteAlbumsCompletedEventHandler deleteAlbumsCompleted;
        
        /// <remarks/>
        public event getUserAlbumMediasWithPagingCompletedEventHandler getUserAlbumMediasWithPagingCompleted;
        
        /// <remarks/>
        public event deleteUserMediasFromPlaylistCompletedEventHandler deleteUserMediasFromPlaylistCompleted;
        
        /// <remarks/>
        public event getPurchaseHistoryCompletedEventHandler getPurchaseHistoryCompleted;
        
        /// <remarks/>
        public event createUserRingtoneCompletedEventHandler createUserRingtoneCompleted;
        
        /// <remarks/>
        public event getTVNotificationsCompletedEventHandler getTVNotificationsCompleted;
        
        /// <remarks/>
        public event deleteUserMediasFromQueueCompletedEventHandler deleteUserMediasFromQueueCompleted;
        
        /// <remarks/>
        public event saveQueueAsPlaylistCompletedEventHandler saveQueueAsPlaylistCompleted;
        
        /// <remarks/>
        public event updateMediaLastPlayedDateInternalCompletedEventHandler updateMediaLastPlayedDateInternalCompleted;
        
        /// <remarks/>
        public event getConcertsByLatLongCompletedEventHandler getConcertsByLatLongCompleted;
        
        /// <remarks/>
        public event getRecommendedArtistsCompletedEventHandler getRecommendedArtistsCompleted;
        
        /// <remarks/>
        public event appendUserMediasToPlaylistCompletedEventHandler appendUserMediasToPlaylistCompleted;
        
        /// <remarks/>
        public event appendGenreToPlaylistCompletedEventHandler appendGenreToPlaylistCompleted;
        
        /// <remarks/>
        public event appendUserAlbumToQueueCompletedEventHandler appendUserAlbumToQueueCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://services.tmusic.renlatro.com/", ResponseNamespace="http://services.tmusic.renlatro.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public syncResponseTO sync([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] syncRequestTO syncRequest) {
            // The call is synchronous and blocks until the response arrives or a transport or SOAP
            // fault is thrown as an exception. Renaming this method without updating the "sync"
            // string breaks the metadata lookup.
            object[] results = this.Invoke("sync", new object[] {
                        syncRequest});
            // The first slot of the results array is the "return" element. Any out values the
            // operation had would follow it.
            return ((syncResponseTO)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://services.tmusic.renlatro.com/", ResponseNamespace="http://services.tmusic.renlatro.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public purchaseResponse createUserMediaFromCatalogByChecksumOrFingerprint([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string checksum, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string fingerprintId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] float score, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool scoreSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] fingerprintProvider provider, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool providerSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] graceNoteTrackInfo graceNoteTrackInfo) {
            // Invoke finds this call's SOAP metadata by the method-name string, so the string must
            // match the C# method name. The array must list values in parameter order, including
            // both Specified flags. Because scoreSpecified and providerSpecified carry XmlIgnore,
            // they never become elements of their own. When one is false, the matching score or
            // provider element is left out of the request instead of being sent as its default.
            object[] results = this.Invoke("createUserMediaFromCatalogByChecksumOrFingerprint", new object[] {
                        checksum,
                        fingerprintId,
                        score,
                        scoreSpecified,
                        provider,
                        providerSpecified,
                        graceNoteTrackInfo});
            return ((purchaseResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://services.tmusic.renlatro.com/", ResponseNamespace="http://services.tmusic.renlatro.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public userPlaylistResponse listUserPlaylists() {
            // An empty array, not null, is passed because the operation takes no parameters. The
            // request wrapper then has no child elements.
            object[] results = this.Invoke("listUserPlaylists", new object[0]);
            return ((userPlaylistResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://services.tmusic.renlatro.com/", ResponseNamespace="http://services.tmusic.renlatro.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int createUserPlaylist([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string name, [System.Xml.Serialization.XmlElementAttribute("items", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] System.Nullable<int>[] items) {
            // Null entries in items are sent as nil elements, so the server sees the same count
            // and order the caller built.
            object[] results = this.Invoke("createUserPlaylist", new object[] {
                        name,
                        items});
            // results[0] holds the deserialized "return" element. Unboxing needs an exact int, so
            // changing the service's return type here also means changing this cast.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://services.tmusic.renlatro.com/", ResponseNamespace="http://services.tmusic.renlatro.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool appendUserMediasToPlaylist([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int playlistId, [System.Xml.Serialization.XmlElementAttribute("userMediaIds", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] System.Nullable<int>[] userMediaIds) {
            // Because IsNullable is true, null entries in userMediaIds go out as nil elements
            // rather than being dropped. This keeps element positions matching the array, so an
            // array of {5, null, 7} sends three elements.
            object[] results = this.Invoke("appendUserMediasToPlaylist", new object[] {
                        playlistId,
                        userMediaIds});
            // Like the int cast, this unboxing needs the response element to deserialize to a bool
            // exactly.
            return ((bool)(results[0]));
        }
    }
}
