namespace MarsFramework.Security.DataEntity
{
    using System;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [EdmEntityTypeAttribute(NamespaceName="MARSSecurityModel", Name="ClientRegex")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ClientRegex : EntityObject
    {
        public static ClientRegex CreateClientRegex(int clientRegexId, int clientId)
        {
            ClientRegex clientRegex = new ClientRegex();
            clientRegex.ClientRegexId = clientRegexId;
            clientRegex.ClientId = clientId;
            return clientRegex;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ClientRegexId
        {
            get
            {
                return _ClientRegexId;
            }
            set
            {
                if (_ClientRegexId != value)
                {
                    ClientRegexIdChanging(value);
                    ReportPropertyChanging("ClientRegexId");
                    _ClientRegexId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ClientRegexId");
                    ClientRegexIdChanged();
                }
            }
        }
        private int _ClientRegexId;
        partial void ClientRegexIdChanging(int value);
        partial void ClientRegexIdChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ClientId
        {
            get
            {
                return _ClientId;
            }
            set
            {
                ClientIdChanging(value);
                ReportPropertyChanging("ClientId");
                _ClientId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ClientId");
                ClientIdChanged();
            }
        }
        private int _ClientId;
        partial void ClientIdChanging(int value);
        partial void ClientIdChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Regex
        {
            get
            {
                return _Regex;
            }
            set
            {
                RegexChanging(value);
                ReportPropertyChanging("Regex");
                _Regex = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Regex");
                RegexChanged();
            }
        }
        private string _Regex;
        partial void RegexChanging(string value);
        partial void RegexChanged();
    
        [XmlIgnoreAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("MARSSecurityModel", "FK_ClientRegex_Client", "Client")]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public Client Client
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("MARSSecurityModel.FK_ClientRegex_Client", "Client").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("MARSSecurityModel.FK_ClientRegex_Client", "Client").Value = value;
            }
        }
    
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Client> ClientReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("MARSSecurityModel.FK_ClientRegex_Client", "Client");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Client>("MARSSecurityModel.FK_ClientRegex_Client", "Client", value);
                }
            }
        }
    }
}
