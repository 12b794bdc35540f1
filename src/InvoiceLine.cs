/*
 * Represents one invoice line of the ChinookModel as an EntityObject. It holds a key, the ids of
 * its invoice and track, a unit price and a quantity, plus navigation references to the owning
 * Invoice and the Track sold. Scalar values live in private fields and are written between
 * ReportPropertyChanging and ReportPropertyChanged so the change tracker sees each edit. The
 * Invoice and Track objects are not stored here; each pair of properties, such as Invoice and
 * InvoiceReference, reads and writes one EntityReference obtained from the RelationshipManager
 * under a single association name.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;

namespace ChinookEntityLayer
{
    [EdmEntityTypeAttribute(NamespaceName="ChinookModel", Name="InvoiceLine")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class InvoiceLine : EntityObject
    {
        /// <summary>
        /// All five arguments are the non-nullable members. A line built with CreateInvoiceLine(1,
        /// 5, 12, 0.99m, 2) is complete in its scalars but has no Invoice or Track object attached.
        /// </summary>
        public static InvoiceLine CreateInvoiceLine(global::System.Int32 invoiceLineId, global::System.Int32 invoiceId, global::System.Int32 trackId, global::System.Decimal unitPrice, global::System.Int32 quantity)
        {
            InvoiceLine invoiceLine = new InvoiceLine();
            invoiceLine.InvoiceLineId = invoiceLineId;
            invoiceLine.InvoiceId = invoiceId;
            invoiceLine.TrackId = trackId;
            invoiceLine.UnitPrice = unitPrice;
            invoiceLine.Quantity = quantity;
            return invoiceLine;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 InvoiceLineId
        {
            get
            {
                return _InvoiceLineId;
            }
            set
            {
                // Reassigning the same key, e.g. 7 over 7, skips both notifications; a new key is
                // reported and written like any other property.
                if (_InvoiceLineId != value)
                {
                    ReportPropertyChanging("InvoiceLineId");
                    _InvoiceLineId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("InvoiceLineId");
                }
            }
        }
        private global::System.Int32 _InvoiceLineId;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 InvoiceId
        {
            get
            {
                return _InvoiceId;
            }
            set
            {
                // InvoiceId and the Invoice reference below are separate members; setting this
                // integer does not itself touch the reference.
                ReportPropertyChanging("InvoiceId");
                _InvoiceId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("InvoiceId");
            }
        }
        private global::System.Int32 _InvoiceId;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TrackId
        {
            get
            {
                return _TrackId;
            }
            set
            {
                ReportPropertyChanging("TrackId");
                _TrackId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TrackId");
            }
        }
        private global::System.Int32 _TrackId;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal UnitPrice
        {
            get
            {
                return _UnitPrice;
            }
            set
            {
                // UnitPrice and Quantity are kept independently and nothing in this class
                // multiplies them. A 0.99 price with quantity 2 stores those two numbers and no
                // 1.98 line total.
                ReportPropertyChanging("UnitPrice");
                _UnitPrice = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UnitPrice");
            }
        }
        private global::System.Decimal _UnitPrice;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Quantity
        {
            get
            {
                return _Quantity;
            }
            set
            {
                // No range check happens here, so zero or negative quantities are stored as given.
                ReportPropertyChanging("Quantity");
                _Quantity = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Quantity");
            }
        }
        private global::System.Int32 _Quantity;

        /// <summary>
        /// Invoice.InvoiceLines uses the same association string, so the two properties are the two
        /// ends of one relationship.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ChinookModel", "FK__InvoiceLi__Invoi__2F10007B", "Invoice")]
        public Invoice Invoice
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Invoice>("ChinookModel.FK__InvoiceLi__Invoi__2F10007B", "Invoice").Value;
            }
            // Assigning null clears the reference through its Value. This differs from the
            // InvoiceReference setter, which ignores null.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Invoice>("ChinookModel.FK__InvoiceLi__Invoi__2F10007B", "Invoice").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Invoice> InvoiceReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Invoice>("ChinookModel.FK__InvoiceLi__Invoi__2F10007B", "Invoice");
            }
            set
            {
                // A null EntityReference is ignored; only a non-null one is installed as this end
                // of the relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Invoice>("ChinookModel.FK__InvoiceLi__Invoi__2F10007B", "Invoice", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ChinookModel", "FK__InvoiceLi__Track__2E1BDC42", "Track")]
        public Track Track
        {
            get
            {
                // Returns null when no Track is related or loaded for this line.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Track>("ChinookModel.FK__InvoiceLi__Track__2E1BDC42", "Track").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Track>("ChinookModel.FK__InvoiceLi__Track__2E1BDC42", "Track").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Track> TrackReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Track>("ChinookModel.FK__InvoiceLi__Track__2E1BDC42", "Track");
            }
            set
            {
                // The same null rule as InvoiceReference applies: null leaves the existing Track
                // reference in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ChinookEntityLayer.Track>("ChinookModel.FK__InvoiceLi__Track__2E1BDC42", "Track", value);
                }
            }
        }
    }
}
