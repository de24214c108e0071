using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace SelsaTo.FunctionTree
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.melnevex.se/functiontree")]
    public enum ST_Boolean
    {

        /// <remarks/>
        TRUE,

        /// <remarks/>
        FALSE,
    }
}
