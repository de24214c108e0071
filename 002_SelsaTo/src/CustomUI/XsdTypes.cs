using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace SelsaTo.CustomUI
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.spaceclaim.com/customui")]
    public enum ST_HorizontalAlignment
    {

        /// <remarks/>
        left,

        /// <remarks/>
        center,

        /// <remarks/>
        right,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.spaceclaim.com/customui")]
    public enum ST_Orientation
    {

        /// <remarks/>
        horizontal,

        /// <remarks/>
        vertical,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.spaceclaim.com/customui")]
    public enum ST_StringAlignment
    {

        /// <remarks/>
        near,

        /// <remarks/>
        center,

        /// <remarks/>
        far,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.spaceclaim.com/customui")]
    public enum ST_VerticalAlignment
    {

        /// <remarks/>
        bottom,

        /// <remarks/>
        middle,

        /// <remarks/>
        top,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.spaceclaim.com/customui")]
    public enum ST_ComboboxType
    {

        /// <remarks/>
        @default,

        /// <remarks/>
        font,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.spaceclaim.com/customui")]
    public enum ST_Position
    {

        /// <remarks/>
        @new,

        /// <remarks/>
        newStart,

        /// <remarks/>
        newEnd,

        /// <remarks/>
        open,

        /// <remarks/>
        save,

        /// <remarks/>
        saveStart,

        /// <remarks/>
        saveEnd,

        /// <remarks/>
        saveAs,

        /// <remarks/>
        saveAsStart,

        /// <remarks/>
        saveAsEnd,

        /// <remarks/>
        print,

        /// <remarks/>
        close,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.spaceclaim.com/customui")]
    public enum ST_Size
    {

        /// <remarks/>
        small,

        /// <remarks/>
        large,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.spaceclaim.com/customui")]
    public enum ST_Style
    {

        /// <remarks/>
        @default,

        /// <remarks/>
        imageandtext,

        /// <remarks/>
        textonlyalways,
    }
}
