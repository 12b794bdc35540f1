/*
 * Maps one row of the ChinookModel Genre entity onto an Entity Framework EntityObject, keeping its
 * key and name in private fields and exposing the tracks that point at it. Each scalar setter
 * wraps the field write between ReportPropertyChanging and ReportPropertyChanged so the change
 * tracker sees the old and the new value. The Tracks collection is fetched from the entity's
 * RelationshipManager rather than stored here.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ChinookEntityLayer
{
    [EdmEntityTypeAttribute(NamespaceName="ChinookModel", Name="Genre")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Genre : EntityObject
    {
        public static Genre CreateGenre(global::System.Int32 genreId)
        {
            Genre genre = new Genre();
            genre.GenreId = genreId;
            return genre;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 GenreId
        {
            get
            {
                return _GenreId;
            }
            set
            {
                // Assigning the key its current value, e.g. 3 over 3, raises no notifications;
                // only a different value such as 4 goes through the report-and-write sequence.
                if (_GenreId != value)
                {
                    ReportPropertyChanging("GenreId");
                    _GenreId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GenreId");
                }
            }
        }
        private global::System.Int32 _GenreId;
        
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
                // The true argument lets null through, matching IsNullable=true on the attribute
                // above.
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ChinookModel", "FK__Track__GenreId__2A4B4B5E", "Track")]
        public EntityCollection<Track> Tracks
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Track>("ChinookModel.FK__Track__GenreId__2A4B4B5E", "Track");
            }
            set
            {
                // A null assignment is ignored, so Tracks cannot be cleared by setting it to null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Track>("ChinookModel.FK__Track__GenreId__2A4B4B5E", "Track", value);
                }
            }
        }
    }
}
