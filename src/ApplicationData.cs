/*
 * Holds application, client and program identifiers for data-contract serialization, plus a list
 * of Parm name/value attributes that can be looked up by name; ClientAttributes carries no
 * DataMember mark, so data-contract serialization leaves it out.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using MarsFramework.Interfaces;

namespace MarsFramework
{
    [Serializable]
    [DataContract]
    public class ApplicationData : IApplicationData
    {
        #region Data Members

        [DataMember]
        public String ApplicationIdentifier { get; set; }

        [DataMember]
        public String ClientIdentifier { get; set; }

        [DataMember]
        public String ProgramIdentifier { get; set; }

        public List<Parm> ClientAttributes { get; set; }


        #endregion

        #region Constructors

        public ApplicationData()
        {
        }

        public ApplicationData(List<Parm> ClientAttributes)
        {
            this.ClientAttributes = ClientAttributes;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Scans ClientAttributes in order and returns the Value of the first Parm whose Name
        /// equals attrCd (case-sensitive string equality), or String.Empty when none matches;
        /// ClientAttributes must be set first, since enumerating a null list throws.
        /// </summary>
        public String GetAttributeValueByCd(String attrCd)
        {
            String returnStr = String.Empty;

			try{
					foreach (Parm p in ClientAttributes)
					{
						if (p.Name == attrCd)
						{
							returnStr = p.Value;
							// Stopping here means that when names repeat, the earliest entry wins.
							break;
						}
					}
			}catch{
				throw;
			}

            return returnStr;
        }

        #endregion
    }
}
