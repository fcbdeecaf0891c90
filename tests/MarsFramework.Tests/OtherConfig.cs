using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MarsFramework.Tests
{
    /// <summary>
    /// Runs a static action in a new app domain whose config lacks one app setting, and hands back
    /// what the action stored with AppDomain.CurrentDomain.SetData("result", ...).
    /// </summary>
    internal static class OtherConfig
    {
        public static object RunWithout(string appSetting, CrossAppDomainDelegate action)
        {
            var setup = AppDomain.CurrentDomain.SetupInformation;
            var config = XDocument.Load(setup.ConfigurationFile);
            config.Descendants("add").Where(e => (string)e.Attribute("key") == appSetting).Remove();
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".config");
            config.Save(file);
            setup.ConfigurationFile = file;
            var domain = AppDomain.CreateDomain("without-" + appSetting, null, setup);
            try
            {
                domain.DoCallBack(action);
                return domain.GetData("result");
            }
            finally
            {
                AppDomain.Unload(domain);
                File.Delete(file);
            }
        }
    }
}
