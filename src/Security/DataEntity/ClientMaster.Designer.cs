namespace MarsFramework.Security.DataEntity
{
    using System;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="MARSSecurityModel", Name="ClientMaster")]
    public partial class ClientMaster : EntityObject
    {
        public static ClientMaster CreateClientMaster(int clientMasterID, string name, string description)
        {
            ClientMaster clientMaster = new ClientMaster();
            clientMaster.ClientMasterID = clientMasterID;
            clientMaster.Name = name;
            clientMaster.Description = description;
            return clientMaster;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ClientMasterID
        {
            get
            {
                return _ClientMasterID;
            }
            set
            {
                if (_ClientMasterID != value)
                {
                    ClientMasterIDChanging(value);
                    ReportPropertyChanging("ClientMasterID");
                    _ClientMasterID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ClientMasterID");
                    ClientMasterIDChanged();
                }
            }
        }
        private int _ClientMasterID;
        partial void ClientMasterIDChanging(int value);
        partial void ClientMasterIDChanged();
    
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                NameChanging(value);
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
                NameChanged();
            }
        }
        private string _Name;
        partial void NameChanging(string value);
        partial void NameChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                DescriptionChanging(value);
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Description");
                DescriptionChanged();
            }
        }
        private string _Description;
        partial void DescriptionChanging(string value);
        partial void DescriptionChanged();
    
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Notes
        {
            get
            {
                return _Notes;
            }
            set
            {
                NotesChanging(value);
                ReportPropertyChanging("Notes");
                _Notes = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Notes");
                NotesChanged();
            }
        }
        private string _Notes;
        partial void NotesChanging(string value);
        partial void NotesChanged();
    }
}
