// Stand-in for Enterprise Library Validation (not served): a rule set names the properties of a type
// that must hold a value (not null, and not empty for strings):
//   <validation>
//     <type name="Namespace.Type"><ruleset name="..."><property name="..." messageTemplate="..."/></ruleset></type>
//   </validation>
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Xml;

namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    public class ValidationResult
    {
        public ValidationResult(string message, string key)
        {
            Message = message;
            Key = key;
        }

        public string Key { get; private set; }
        public string Message { get; private set; }
    }

    public class ValidationResults : IEnumerable<ValidationResult>
    {
        private readonly List<ValidationResult> results = new List<ValidationResult>();

        public bool IsValid
        {
            get { return results.Count == 0; }
        }

        internal void AddResult(ValidationResult result)
        {
            results.Add(result);
        }

        public IEnumerator<ValidationResult> GetEnumerator()
        {
            return results.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class Validator<T>
    {
        private readonly IEnumerable<XmlElement> rules;

        internal Validator(IEnumerable<XmlElement> rules)
        {
            this.rules = rules;
        }

        public ValidationResults Validate(T target)
        {
            var results = new ValidationResults();
            foreach (XmlElement rule in rules)
            {
                string name = rule.GetAttribute("name");
                object value = target == null ? null : typeof(T).GetProperty(name).GetValue(target, null);
                // The messageTemplate is used as written; Enterprise Library fills placeholders
                // such as {0}, the checked value, before reporting it.
                if (value == null || (value is string && ((string)value).Length == 0))
                    results.AddResult(new ValidationResult(rule.GetAttribute("messageTemplate"), name));
            }
            return results;
        }
    }

    public static class ValidationFactory
    {
        /// <summary>
        /// Rules come only from the validation section here; Enterprise Library's CreateValidator
        /// also reads validation attributes on the type.
        /// </summary>
        public static Validator<T> CreateValidator<T>(string ruleset)
        {
            var section = (XmlNode)ConfigurationManager.GetSection("validation");
            var rules = section == null ? Enumerable.Empty<XmlElement>()
                : section.SelectNodes("type[@name='" + typeof(T).FullName + "']/ruleset[@name='" + ruleset + "']/property").Cast<XmlElement>();
            return new Validator<T>(rules.ToList());
        }
    }

    /// <summary>
    /// Hands the validation section to ValidationFactory as it stands.
    /// </summary>
    public class ValidationSettings : IConfigurationSectionHandler
    {
        public object Create(object parent, object configContext, XmlNode section)
        {
            return section;
        }
    }
}
