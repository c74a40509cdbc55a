/*
 * Holds one form field's layout and data settings, filled either from the attributes of an XML
 * element or field by field, and copied by Clone. FormCheckBox and FormTextBox read these fields
 * to build their controls: position and size become PerLoc and PerSize, locked sets the read-only
 * state, factor is split on '~', and val becomes the shown value. Every field is public, and
 * nothing is validated on the way in.
 */
namespace Syvetix.Cosmos {
    using System;
    using System.Xml;
    using System.Data.SqlClient;
    
    /// <summary>
    /// Summary description for BoxInfo.
    /// </summary>
    [Serializable]
    public class BoxInfo:ICloneable {
        /// <summary>
        /// The copy takes every field except val, which it gets as an empty string.
        /// </summary>
        public object Clone() {

            BoxInfo bi = new BoxInfo(boxid,map,name,type,format,desc,justification,px,py,pdx,pdy,String.Empty,defval,stripchars,factor,locked,equation,minvalue,torder);
            return bi;
        }
        /// <summary>
        /// Reads the attributes of the element the reader is on and matches their names
        /// case-sensitively. Unknown attributes are skipped, and absent ones leave their fields
        /// null or zero. The reader ends on the last attribute, so a caller that reads on must move
        /// back to the element itself.
        /// </summary>
        public BoxInfo(XmlTextReader xtr) {
            // Stays at int.MaxValue when the element has no TOrder attribute.
            torder = int.MaxValue;
            xtr.MoveToFirstAttribute();
            do {
                string attname = xtr.Name;
                switch(attname) {
                case "BoxID":
                    if (xtr.Value.ToLower()=="box16") {
                        xtr.ToString();
                    }
                    boxid = xtr.Value;
                    break;
                case "Map":
                    map = xtr.Value;
                    break;
                case "Name":
                    name = xtr.Value;
                    break;
                case "Type":
                    type = xtr.Value;
                    break;
                case "Format":
                    format = xtr.Value;
                    break;
                case "Description":
                    desc = xtr.Value;
                    break;
                case "Justification":
                    justification = xtr.Value;
                    break;
                case "px":
                    // The file writes a period as the decimal point whatever the machine's culture;
                    // the same holds for py, pdx and pdy.
                    px = Single.Parse(xtr.Value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case "py":
                    py = Single.Parse(xtr.Value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case "pdx":
                    pdx = Single.Parse(xtr.Value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case "pdy":
                    pdy = Single.Parse(xtr.Value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case "DefVal":
                    defval = xtr.Value;
                    break;
                case "StripCharacters":
                    stripchars = xtr.Value;
                    break;
                case "Factor":
                    factor = xtr.Value;
                    break;
                case "Locked":
                    locked = xtr.Value;
                    break;
                case "Equation":
                    equation = xtr.Value;
                    break;
                case "MinValue":
                    minvalue = xtr.Value;
                    break;
                case "TOrder":
                    // int.Parse throws on an empty or non-numeric value, and that exception ends
                    // construction.
                    torder = int.Parse(xtr.Value);
                    break;
                }
            }while (xtr.MoveToNextAttribute());
        }
        /// <summary>
        /// Takes every field, including val; Clone calls it with an empty val.
        /// </summary>
        public BoxInfo(string boxid, string map, string name, string type, string format, string desc, string justification, float px, float py, float pdx, float pdy, string val, string defval, string stripchars, string factor, string locked, string equation, string minvalue,int torder) {
            this.pdy=pdy;
            this.pdx=pdx;
            this.py=py;
            this.px=px;
            this.justification=justification;
            this.desc=desc;
            this.format=format;
            this.type=type;
            this.name=name;
            this.map=map;
            this.boxid=boxid;
            this.val=val;
            this.defval=defval;
            this.stripchars=stripchars;
            this.factor=factor;
            this.locked=locked;
            this.equation=equation;
            this.minvalue=minvalue;
            this.torder=torder;

        }
        public string boxid;
        public string map;
        public string name;
        public string type;
        public string format;
        public string desc;
        public string justification;
        /// <summary>
        /// px and py give the box position, and pdx and pdy give its size. FormTextBox multiplies
        /// pdx and pdy by the current image width and height, so they are fractions of the image.
        /// </summary>
        public float px;
        public float py;
        public float pdx;
        public float pdy;
        public string val;
        public string defval;
        public string stripchars;
        public string factor;
        public string locked;
        public string equation;
        public string minvalue;
        public int torder;
    }
}
