using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace SelsaTo.CustomUI
{
    /// <summary>
    /// Root of a custom UI document, as a tool's options panel is described to the host.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.spaceclaim.com/customui")]
    [System.Xml.Serialization.XmlRootAttribute("customUI", Namespace = "http://schemas.spaceclaim.com/customui", IsNullable = false)]
    public partial class CT_CustomUI
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("panel")]
        public CT_Panel panel;

        public static CT_CustomUI Create(CT_Panel panel)
        {
            return new CT_CustomUI { panel = panel };
        }

        /// <summary>
        /// The document as XML text.
        /// </summary>
        public string SerializeToString()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(CT_CustomUI));
            using (StringWriter writer = new StringWriter())
            {
                serializer.Serialize(writer, this);
                return writer.ToString();
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.spaceclaim.com/customui")]
    public partial class CT_Panel
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("group")]
        public CT_Group[] group;

        public static CT_Panel Create(IEnumerable<CT_Group> groups)
        {
            return new CT_Panel { group = groups.ToArray() };
        }
    }

    /// <summary>
    /// A titled group of the panel; its title is the text of the command "id.Group".
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.spaceclaim.com/customui")]
    public partial class CT_Group
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("container")]
        public CT_ItemContainer[] container;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string command;

        public static CT_Group CreateContainerGroup(string id, CT_ItemContainer container)
        {
            return new CT_Group { id = id + ".Group", command = id + ".Group", container = new[] { container } };
        }
    }

    /// <summary>
    /// A row or column of items: labels, text boxes and further containers.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.spaceclaim.com/customui")]
    public partial class CT_ItemContainer
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("container", typeof(CT_ItemContainer))]
        [System.Xml.Serialization.XmlElementAttribute("label", typeof(CT_Label))]
        [System.Xml.Serialization.XmlElementAttribute("textBox", typeof(CT_TextBox))]
        public object[] Items;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ST_Orientation orientation;

        /// <summary>
        /// The given label and text box rows one under another.
        /// </summary>
        public static CT_ItemContainer CreateLabelTextBoxContainer(string id, params CT_ItemContainer[] items)
        {
            return CreateLabelTextBoxContainer(id, (IEnumerable<CT_ItemContainer>)items);
        }

        public static CT_ItemContainer CreateLabelTextBoxContainer(string id, IEnumerable<CT_ItemContainer> items)
        {
            return new CT_ItemContainer { id = id, orientation = ST_Orientation.vertical, Items = items.Cast<object>().ToArray() };
        }

        /// <summary>
        /// A row with a label of the given width and the text box of the command "groupName.name".
        /// The label shows the text of "labelName.Label", by default "groupName.name.Label".
        /// </summary>
        public static CT_ItemContainer CreateLabelTextBox(string groupName, string name, int labelWidth, string labelName = null)
        {
            string command = groupName + "." + name;
            string labelCommand = (labelName ?? command) + ".Label";
            return new CT_ItemContainer
            {
                orientation = ST_Orientation.horizontal,
                Items = new object[]
                {
                    new CT_Label { id = labelCommand, command = labelCommand, width = labelWidth },
                    new CT_TextBox { id = command, command = command },
                }
            };
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.spaceclaim.com/customui")]
    public partial class CT_Label
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string command;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int width;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.spaceclaim.com/customui")]
    public partial class CT_TextBox
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string command;
    }
}
