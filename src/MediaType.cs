/*
 * Maps one ChinookModel media type onto an EntityObject with a key, an optional name and the
 * collection of tracks that use it. Setters report each change to the change tracker before and
 * after writing the private field. Tracks is taken from the RelationshipManager on every read
 * rather than cached.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ChinookEntityLayer
{
    [EdmEntityTypeAttribute(NamespaceName="ChinookModel", Name="MediaType")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MediaType : EntityObject
    {
        /// <summary>
        /// Only the key is required; Name starts as null.
        /// </summary>
        public static MediaType CreateMediaType(global::System.Int32 mediaTypeId)
        {
            MediaType mediaType = new MediaType();
            mediaType.MediaTypeId = mediaTypeId;
            return mediaType;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MediaTypeId
        {
            get
            {
                return _MediaTypeId;
            }
            set
            {
                // An unchanged key, e.g. 2 assigned over 2, returns without notifications. Name's
                // setter has no such check and reports every assignment.
                if (_MediaTypeId != value)
                {
                    ReportPropertyChanging("MediaTypeId");
                    _MediaTypeId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MediaTypeId");
                }
            }
        }
        private global::System.Int32 _MediaTypeId;
        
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
                // Passing true accepts null, in line with IsNullable=true.
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ChinookModel", "FK__Track__MediaType__29572725", "Track")]
        public EntityCollection<Track> Tracks
        {
            get
            {
                // The association string differs from the one Genre.Tracks uses, so the two
                // collections track separate relationships.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Track>("ChinookModel.FK__Track__MediaType__29572725", "Track");
            }
            set
            {
                // Null is ignored rather than clearing the collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Track>("ChinookModel.FK__Track__MediaType__29572725", "Track", value);
                }
            }
        }
    }
}
