/*
 * Holds an IP address together with an operation string, with plain get and set access and no
 * checks on either value.
 */
using System;
using System.Net;
using MarsFramework.Security;
using MarsFramework.Logging;
namespace MarsFramework.Security
{
    public class IPaddressFilter
    {
        private IPAddress ipaddress;
        private String operation;

        public IPAddress Address
        {
            get { return ipaddress; }
            set { ipaddress = value; }
        }

        public String Operation
        {
            get { return operation; }
            set { operation = value; }
        }
    }
}
