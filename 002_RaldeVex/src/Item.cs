/*
 * Pairs a display name with a string value; ToString returns only the name, so controls that list
 * items through ToString show the name while the value stays attached.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using iTextSharp.text;
using iTextSharp.text.pdf;
using RaldeVex.Properties;

namespace RaldeVex
{
    public class Item
    {
        public string Name;
        public string Value;

        public Item(string name, string value)
        {
            this.Name = name;
            this.Value = value;
        }

        public override string ToString()
        {
            return Name;
        }

    }
}
