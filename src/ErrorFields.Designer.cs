#define CODE_ANALYSIS

using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace MarsFramework
{
    [DebuggerNonUserCode]
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    public class ErrorFields
    {
        static ResourceManager resourceMan;

        static CultureInfo resourceCulture;

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ErrorFields()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("MarsFramework.ErrorFields", typeof(ErrorFields).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        public static string ACCESS_DENIED
        {
            get
            {
                return ResourceManager.GetString("ACCESS_DENIED", resourceCulture);
            }
        }

        public static string ACCOUNT_NOT_REDEEMABLE
        {
            get
            {
                return ResourceManager.GetString("ACCOUNT_NOT_REDEEMABLE", resourceCulture);
            }
        }

        public static string AUTHENTICATION_FAILURE
        {
            get
            {
                return ResourceManager.GetString("AUTHENTICATION_FAILURE", resourceCulture);
            }
        }

        public static string BANK_IDENTIFIER_ERROR
        {
            get
            {
                return ResourceManager.GetString("BANK_IDENTIFIER_ERROR", resourceCulture);
            }
        }

        public static string CLIENT_BILLING_ERROR
        {
            get
            {
                return ResourceManager.GetString("CLIENT_BILLING_ERROR", resourceCulture);
            }
        }

        public static string DATA_VALIDATION_ERROR
        {
            get
            {
                return ResourceManager.GetString("DATA_VALIDATION_ERROR", resourceCulture);
            }
        }

        public static string FAIL
        {
            get
            {
                return ResourceManager.GetString("FAIL", resourceCulture);
            }
        }

        public static string FAILOVER_SUCCESS
        {
            get
            {
                return ResourceManager.GetString("FAILOVER_SUCCESS", resourceCulture);
            }
        }

        public static string FIELD_TOO_LONG
        {
            get
            {
                return ResourceManager.GetString("FIELD_TOO_LONG", resourceCulture);
            }
        }

        public static string FIELD_TOO_SHORT
        {
            get
            {
                return ResourceManager.GetString("FIELD_TOO_SHORT", resourceCulture);
            }
        }

        public static string INACTIVE_ACCOUNT
        {
            get
            {
                return ResourceManager.GetString("INACTIVE_ACCOUNT", resourceCulture);
            }
        }

        public static string INVALID_BRAND
        {
            get
            {
                return ResourceManager.GetString("INVALID_BRAND", resourceCulture);
            }
        }

        public static string INVALID_DATA_TYPE
        {
            get
            {
                return ResourceManager.GetString("INVALID_DATA_TYPE", resourceCulture);
            }
        }

        public static string INVALID_DATE
        {
            get
            {
                return ResourceManager.GetString("INVALID_DATE", resourceCulture);
            }
        }

        public static string INVALID_DATE_FORMAT
        {
            get
            {
                return ResourceManager.GetString("INVALID_DATE_FORMAT", resourceCulture);
            }
        }

        public static string INVALID_DATES
        {
            get
            {
                return ResourceManager.GetString("INVALID_DATES", resourceCulture);
            }
        }

        public static string INVALID_DECIMAL
        {
            get
            {
                return ResourceManager.GetString("INVALID_DECIMAL", resourceCulture);
            }
        }

        public static string INVALID_DOLLAR_FORMAT
        {
            get
            {
                return ResourceManager.GetString("INVALID_DOLLAR_FORMAT", resourceCulture);
            }
        }

        public static string INVALID_EMAIL
        {
            get
            {
                return ResourceManager.GetString("INVALID_EMAIL", resourceCulture);
            }
        }

        public static string INVALID_FACEVALUE
        {
            get
            {
                return ResourceManager.GetString("INVALID_FACEVALUE", resourceCulture);
            }
        }

        public static string INVALID_INTEGER
        {
            get
            {
                return ResourceManager.GetString("INVALID_INTEGER", resourceCulture);
            }
        }

        public static string INVALID_NUMBER
        {
            get
            {
                return ResourceManager.GetString("INVALID_NUMBER", resourceCulture);
            }
        }

        public static string INVALID_ORDER_NUMBER
        {
            get
            {
                return ResourceManager.GetString("INVALID_ORDER_NUMBER", resourceCulture);
            }
        }

        public static string INVALID_PHONE
        {
            get
            {
                return ResourceManager.GetString("INVALID_PHONE", resourceCulture);
            }
        }

        public static string INVALID_REQUEST
        {
            get
            {
                return ResourceManager.GetString("INVALID_REQUEST", resourceCulture);
            }
        }

        public static string INVALID_TRANSACTIONID
        {
            get
            {
                return ResourceManager.GetString("INVALID_TRANSACTIONID", resourceCulture);
            }
        }

        public static string MAX_ORDER_LINEITEMS_EXCEEDED
        {
            get
            {
                return ResourceManager.GetString("MAX_ORDER_LINEITEMS_EXCEEDED", resourceCulture);
            }
        }

        public static string MAX_ORDERS_EXCEEDED
        {
            get
            {
                return ResourceManager.GetString("MAX_ORDERS_EXCEEDED", resourceCulture);
            }
        }

        public static string MAX_RECORDS_EXCEEDED
        {
            get
            {
                return ResourceManager.GetString("MAX_RECORDS_EXCEEDED", resourceCulture);
            }
        }

        public static string MIN_ORDERS
        {
            get
            {
                return ResourceManager.GetString("MIN_ORDERS", resourceCulture);
            }
        }

        public static string MISSING_AUTHMEMBER
        {
            get
            {
                return ResourceManager.GetString("MISSING_AUTHMEMBER", resourceCulture);
            }
        }

        public static string MISSING_REQUESTBODY
        {
            get
            {
                return ResourceManager.GetString("MISSING_REQUESTBODY", resourceCulture);
            }
        }

        public static string MISSING_REQUESTHEADER
        {
            get
            {
                return ResourceManager.GetString("MISSING_REQUESTHEADER", resourceCulture);
            }
        }

        public static string MISSING_REQUIRED_FIELD
        {
            get
            {
                return ResourceManager.GetString("MISSING_REQUIRED_FIELD", resourceCulture);
            }
        }

        public static string MISSING_REQUIRED_OBJECT
        {
            get
            {
                return ResourceManager.GetString("MISSING_REQUIRED_OBJECT", resourceCulture);
            }
        }

        public static string NOT_IMPLEMENTED
        {
            get
            {
                return ResourceManager.GetString("NOT_IMPLEMENTED", resourceCulture);
            }
        }

        public static string ORDER_LINEITEM_REQUIRED
        {
            get
            {
                return ResourceManager.GetString("ORDER_LINEITEM_REQUIRED", resourceCulture);
            }
        }

        public static string ORDER_REQUIRED
        {
            get
            {
                return ResourceManager.GetString("ORDER_REQUIRED", resourceCulture);
            }
        }

        public static string PARTICIPANT_ERROR
        {
            get
            {
                return ResourceManager.GetString("PARTICIPANT_ERROR", resourceCulture);
            }
        }

        public static string PAYMENT_ERROR
        {
            get
            {
                return ResourceManager.GetString("PAYMENT_ERROR", resourceCulture);
            }
        }

        public static string PAYMENT_FUNDS_ERROR
        {
            get
            {
                return ResourceManager.GetString("PAYMENT_FUNDS_ERROR", resourceCulture);
            }
        }

        public static string PAYMENT_POINTS_ERROR
        {
            get
            {
                return ResourceManager.GetString("PAYMENT_POINTS_ERROR", resourceCulture);
            }
        }

        public static string PROCESS_FAILURE
        {
            get
            {
                return ResourceManager.GetString("PROCESS_FAILURE", resourceCulture);
            }
        }

        public static string PROCESS_OFFLINE
        {
            get
            {
                return ResourceManager.GetString("PROCESS_OFFLINE", resourceCulture);
            }
        }

        public static string SERVICE_UNAVAILABLE
        {
            get
            {
                return ResourceManager.GetString("SERVICE_UNAVAILABLE", resourceCulture);
            }
        }

        public static string SINGLE_USE_CODE_ERROR
        {
            get
            {
                return ResourceManager.GetString("SINGLE_USE_CODE_ERROR", resourceCulture);
            }
        }

        public static string SUBSYTEM_EXCEPTION
        {
            get
            {
                return ResourceManager.GetString("SUBSYTEM_EXCEPTION", resourceCulture);
            }
        }

        public static string SUCCESS
        {
            get
            {
                return ResourceManager.GetString("SUCCESS", resourceCulture);
            }
        }

        public static string TIMEOUT
        {
            get
            {
                return ResourceManager.GetString("TIMEOUT", resourceCulture);
            }
        }

        public static string UNKNOWN_BRAND
        {
            get
            {
                return ResourceManager.GetString("UNKNOWN_BRAND", resourceCulture);
            }
        }

        public static string UNKNOWN_ERROR
        {
            get
            {
                return ResourceManager.GetString("UNKNOWN_ERROR", resourceCulture);
            }
        }
    }
}
