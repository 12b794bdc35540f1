/*
 * Represents one invoice of the ChinookModel as an Entity Framework EntityObject. It holds a key,
 * the customer id, date, total and five optional billing strings in private fields, and navigates
 * to its Customer and its InvoiceLines. CreateInvoice fills only the non-nullable members and
 * leaves the billing strings null. Scalar setters surround each field write with
 * ReportPropertyChanging and ReportPropertyChanged, in that order, so change tracking records the
 * value before and after. Related objects are never stored in fields; each navigation getter asks
 * the RelationshipManager for the association named in its
 * EdmRelationshipNavigationPropertyAttribute, so the two strings must stay identical.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;

namespace ChinookEntityLayer
{
    [EdmEntityTypeAttribute(NamespaceName="ChinookModel", Name="Invoice")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Invoice : EntityObject
    {
        /// <summary>
        /// The four arguments are exactly the properties marked IsNullable=false. For example,
        /// CreateInvoice(1, 2, someDate, 3.96m) sets those and nothing else, and no Customer or
        /// lines are attached.
        /// </summary>
        public static Invoice CreateInvoice(global::System.Int32 invoiceId, global::System.Int32 customerId, global::System.DateTime invoiceDate, global::System.Decimal total)
        {
            Invoice invoice = new Invoice();
            invoice.InvoiceId = invoiceId;
            invoice.CustomerId = customerId;
            invoice.InvoiceDate = invoiceDate;
            invoice.Total = total;
            return invoice;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 InvoiceId
        {
            get
            {
                return _InvoiceId;
            }
            set
            {
                // Only the key setter compares before writing, so an equal value returns without
                // notifying; the non-key setters below notify even when the value is unchanged.
                if (_InvoiceId != value)
                {
                    ReportPropertyChanging("InvoiceId");
                    _InvoiceId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("InvoiceId");
                }
            }
        }
        private global::System.Int32 _InvoiceId;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CustomerId
        {
            get
            {
                return _CustomerId;
            }
            set
            {
                // Nothing in this setter touches the Customer navigation property; it only writes
                // the integer.
                ReportPropertyChanging("CustomerId");
                _CustomerId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CustomerId");
            }
        }
        private global::System.Int32 _CustomerId;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime InvoiceDate
        {
            get
            {
                return _InvoiceDate;
            }
            set
            {
                ReportPropertyChanging("InvoiceDate");
                _InvoiceDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("InvoiceDate");
            }
        }
        private global::System.DateTime _InvoiceDate;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BillingAddress
        {
            get
            {
                return _BillingAddress;
            }
            set
            {
                ReportPropertyChanging("BillingAddress");
                // SetValidValue with true accepts null. The same call is used for each of the five
                // billing strings, so any of them may be null after creation.
                _BillingAddress = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BillingAddress");
            }
        }
        private global::System.String _BillingAddress;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BillingCity
        {
            get
            {
                return _BillingCity;
            }
            set
            {
                ReportPropertyChanging("BillingCity");
                _BillingCity = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BillingCity");
            }
        }
        private global::System.String _BillingCity;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BillingState
        {
            get
            {
                return _BillingState;
            }
            set
            {
                ReportPropertyChanging("BillingState");
                _BillingState = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BillingState");
            }
        }
        private global::System.String _BillingState;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BillingCountry
        {
            get
            {
                return _BillingCountry;
            }
            set
            {
                ReportPropertyChanging("BillingCountry");
                _BillingCountry = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BillingCountry");
            }
        }
        private global::System.String _BillingCountry;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BillingPostalCode
        {
            get
            {
                return _BillingPostalCode;
            }
            set
            {
                ReportPropertyChanging("BillingPostalCode");
                _BillingPostalCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BillingPostalCode");
            }
        }
        private global::System.String _BillingPostalCode;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Total
        {
            get
            {
                return _Total;
            }
            set
            {
                ReportPropertyChanging("Total");
                // Total is stored as given; this class does not compute it from InvoiceLines.
                _Total = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Total");
            }
        }
        private global::System.Decimal _Total;

        /// <summary>
        /// XmlIgnore and SoapIgnore keep the navigation out of XML and SOAP serialization, while
        /// DataMember keeps it in data-contract serialization. IsReference=true on the class lets
        /// the back link from each InvoiceLine to this Invoice be written once per object instead
        /// of recursing.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ChinookModel", "FK__Invoice__Custome__2D27B809", "Customer")]
        public Customer Customer
        {
            get
            {
                // Value is whatever the reference currently holds; it is null when no Customer is
                // related or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Customer>("ChinookModel.FK__Invoice__Custome__2D27B809", "Customer").Value;
            }
            // Writing Value, including null, goes straight to the shared EntityReference, so this
            // property and CustomerReference see the same related Customer.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Customer>("ChinookModel.FK__Invoice__Custome__2D27B809", "Customer").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself for operations the plain Customer property cannot
        /// offer, such as checking IsLoaded or calling Load. Browsable(false) hides it from
        /// designer property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Customer> CustomerReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Customer>("ChinookModel.FK__Invoice__Custome__2D27B809", "Customer");
            }
            set
            {
                // Null is ignored; a non-null reference, such as one rebuilt by deserialization,
                // is installed as this end of the relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Customer>("ChinookModel.FK__Invoice__Custome__2D27B809", "Customer", value);
                }
            }
        }

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ChinookModel", "FK__InvoiceLi__Invoi__2F10007B", "InvoiceLine")]
        public EntityCollection<InvoiceLine> InvoiceLines
        {
            get
            {
                // Returns the live collection owned by the RelationshipManager, so adding or
                // removing lines here changes the tracked relationship directly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<InvoiceLine>("ChinookModel.FK__InvoiceLi__Invoi__2F10007B", "InvoiceLine");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<InvoiceLine>("ChinookModel.FK__InvoiceLi__Invoi__2F10007B", "InvoiceLine", value);
                }
            }
        }
    }
}
