// Stand-in for the desktop shell's (AppShell's) policy base classes: not AppShell itself, only what PRCountryTaskPolicy calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Sage.UI.AppShell
{
    /// <summary>The shell that hands a policy its control file information.</summary>
    public interface IAppShell
    {
    }

    /// <summary>An attribute of a policy's control file element.</summary>
    public class RequiredPolicyAttribute
    {
        public RequiredPolicyAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public string Value { get; set; }
    }

    /// <summary>The attributes a policy reads; Add returns the index to read the value back with.</summary>
    public class PolicyAttributeList : List<RequiredPolicyAttribute>
    {
        public new int Add(RequiredPolicyAttribute attribute)
        {
            base.Add(attribute);
            return Count - 1;
        }
    }

    /// <summary>A policy initialized from one element of the task control file; the host reads Value.</summary>
    public abstract class BasicPolicyWithInfo
    {
        private readonly string _elementName;
        private readonly PolicyAttributeList _attributeList = new PolicyAttributeList();

        protected BasicPolicyWithInfo(string elementName)
        {
            _elementName = elementName;
        }

        protected PolicyAttributeList AttributeList
        {
            get { return _attributeList; }
        }

        /// <summary>The policy's value, as the host reads it.</summary>
        public bool Value
        {
            get { return PolicyValue(); }
        }

        /// <summary>Fills each attribute of the list from the named element of the control file XML.</summary>
        public virtual void DoInitializeFromXml(IAppShell appshell, string xmlInfo)
        {
            XElement root = XElement.Parse(xmlInfo);
            XElement element = root.DescendantsAndSelf(_elementName).FirstOrDefault();
            if (element == null)
            {
                throw new FormatException(string.Format("The control file information has no {0} element.", _elementName));
            }
            foreach (RequiredPolicyAttribute attribute in _attributeList)
            {
                XAttribute xmlAttribute = element.Attribute(attribute.Name);
                if (xmlAttribute == null)
                {
                    throw new FormatException(string.Format("The {0} element lacks its required {1} attribute.", _elementName, attribute.Name));
                }
                attribute.Value = xmlAttribute.Value;
            }
        }

        public abstract string GetPolicyDescription(bool turnOn);

        protected abstract bool PolicyValue();
    }
}
