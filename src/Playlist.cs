/*
 * Maps one ChinookModel playlist onto an EntityObject holding a key, an optional name and a Tracks
 * collection. Each setter wraps its field write in ReportPropertyChanging and
 * ReportPropertyChanged so the change tracker records the edit. Tracks is resolved through the
 * RelationshipManager on each access.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ChinookEntityLayer
{
    [EdmEntityTypeAttribute(NamespaceName="ChinookModel", Name="Playlist")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Playlist : EntityObject
    {
        /// <summary>
        /// Only PlaylistId is set, so a playlist created with CreatePlaylist(4) has a null name and
        /// no tracks attached.
        /// </summary>
        public static Playlist CreatePlaylist(global::System.Int32 playlistId)
        {
            Playlist playlist = new Playlist();
            playlist.PlaylistId = playlistId;
            return playlist;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PlaylistId
        {
            get
            {
                return _PlaylistId;
            }
            set
            {
                // Assigning the same id skips notifications entirely, so an unchanged key produces
                // no change-tracking events.
                if (_PlaylistId != value)
                {
                    ReportPropertyChanging("PlaylistId");
                    _PlaylistId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PlaylistId");
                }
            }
        }
        private global::System.Int32 _PlaylistId;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                // The true argument lets a null name through.
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ChinookModel", "PlaylistTrack", "Track")]
        public EntityCollection<Track> Tracks
        {
            get
            {
                // Unlike the other Tracks properties, this one uses the PlaylistTrack association
                // rather than one named after a foreign key.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Track>("ChinookModel.PlaylistTrack", "Track");
            }
            set
            {
                // A null value is ignored rather than clearing the collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Track>("ChinookModel.PlaylistTrack", "Track", value);
                }
            }
        }
    }
}
