/*
 * Holds per-attribute formatting for tooltip text and turns it into rich-text opening and closing
 * tag strings. The attributes are color, bold, italic, underline, superscript, subscript, absolute
 * size and size offset. Each one is stored as a presence flag, an Option and a value, and the
 * public property setters keep the flag and the Option in step. ApplyOtherOnToThis layers one set
 * of options over a copy of another according to each attribute's Option, and ApplyOnTo is the
 * same call with the roles swapped. GetFormatString then reads only the presence flags to decide
 * which tags to write, reusing one StringBuilder per instance.
 */
using System;
using System.Text;
using UnityEngine;

namespace BattleTech.UI.Tooltips
{
    [Serializable]
    public class TextTooltipFormatOptions
    {
        /*
         * Inherit = the tag settings are inherited by previous tooltips contained by 
         * Source = the tag settings are set to the default of those present in the source string
         * Set = force the use of the values declared in this tooltip formatter
         */
        [Serializable]
        public enum Option
        {
            /// <summary>
            /// In ApplyOtherOnToThis, an attribute whose Option is INHERIT on the applied options
            /// leaves the receiving copy's flag, Option and value as they were.
            /// </summary>
            INHERIT,
            /// <summary>
            /// In ApplyOtherOnToThis, SOURCE clears the receiving copy's presence flag, so
            /// GetFormatString writes no tag for that attribute.
            /// </summary>
            SOURCE,
            /// <summary>
            /// In ApplyOtherOnToThis, SET copies the applied value over the receiving copy's
            /// through the property setter.
            /// </summary>
            SET
        }
        //Colour
        [SerializeField]
        bool colorHasValue = false;
        /// <summary>
        /// Kept in step with colorHasValue by the Color and ColorOption setters: a value being
        /// present goes with SET, and clearing the value goes with INHERIT.
        /// </summary>
        [SerializeField]
        Option colorOption = Option.INHERIT;
        /// <summary>
        /// Only read through Color when colorHasValue is true. After Color = null the old color
        /// stays stored here but is hidden.
        /// </summary>
        [SerializeField]
        Color32 color;

        //Bold
        [SerializeField]
        bool boldHasValue = false;
        [SerializeField]
        Option boldOption = Option.INHERIT;
        [SerializeField]
        bool bold;

        //Italic
        [SerializeField]
        bool italicHasValue = false;
        [SerializeField]
        Option italicOption = Option.INHERIT;
        [SerializeField]
        bool italic;

        //Underline
        [SerializeField]
        bool underlineHasValue = false;
        [SerializeField]
        Option underlineOption = Option.INHERIT;
        [SerializeField]
        bool underline;

        //Superscript
        [SerializeField]
        bool superscriptHasValue = false;
        [SerializeField]
        Option superscriptOption = Option.INHERIT;
        [SerializeField]
        bool superscript;

        //Subscript
        [SerializeField]
        bool subscriptHasValue = false;
        [SerializeField]
        Option subscriptOption = Option.INHERIT;
        [SerializeField]
        bool subscript;

        //Size
        [SerializeField]
        bool sizeHasValue = false;
        [SerializeField]
        Option sizeOption = Option.INHERIT;
        [SerializeField]
        int size;

        //Size Offset
        [SerializeField]
        bool sizeOffsetHasValue = false;
        [SerializeField]
        Option sizeOffsetOption = Option.INHERIT;
        [SerializeField]
        int sizeOffset;

        //StringBuilder for new format strings
        StringBuilder formatBuilder = new StringBuilder();
        /// <summary>
        /// Every attribute starts with no value and INHERIT, so GetFormatString on a new instance
        /// returns two empty strings.
        /// </summary>
        public TextTooltipFormatOptions()
        {
        }

        //Copy constructor
        public TextTooltipFormatOptions(TextTooltipFormatOptions other)
        {
            // Copies the flag, Option and value of all eight attributes. formatBuilder is not
            // copied, so the copy keeps its own buffer from the field initializer.
            colorHasValue = other.colorHasValue;
            colorOption = other.colorOption;
            color = other.color;

            boldHasValue = other.boldHasValue;
            boldOption = other.boldOption;
            bold = other.bold;

            italicHasValue = other.italicHasValue;
            italicOption = other.italicOption;
            italic = other.italic;

            underlineHasValue = other.underlineHasValue;
            underlineOption = other.underlineOption;
            underline = other.underline;

            superscriptHasValue = other.superscriptHasValue;
            superscriptOption = other.superscriptOption;
            superscript = other.superscript;

            subscriptHasValue = other.subscriptHasValue;
            subscriptOption = other.subscriptOption;
            subscript = other.subscript;

            sizeHasValue = other.sizeHasValue;
            sizeOption = other.sizeOption;
            size = other.size;

            sizeOffsetHasValue = other.sizeOffsetHasValue;
            sizeOffsetOption = other.sizeOffsetOption;
            sizeOffset = other.sizeOffset;
        }

        /// <summary>
        /// Layers this instance over other and returns the result as a new object, leaving both
        /// inputs unchanged. For example, if this has Bold = true and other has Italic = true, the
        /// result has both set.
        /// </summary>
        public TextTooltipFormatOptions ApplyOnTo(TextTooltipFormatOptions other)
        {
            return other.ApplyOtherOnToThis(this);
        }

        #region "Attribute Definitions"
        //Colour
        public Color32? Color
        {
            get
            {
                // Returns null whenever colorHasValue is false, whatever the color field still
                // holds.
                return colorHasValue ? color : (Color32?)null;
            }
            set
            {
                // Assigning null sets the Option back to INHERIT, not SOURCE. Assigning a value
                // always forces SET.
                colorHasValue = value.HasValue;
                if (colorHasValue)
                {
                    colorOption = Option.SET;
                    color = value.Value;
                }
                else
                {
                    colorOption = Option.INHERIT;
                }
            }
        }
        public Option ColorOption
        {
            get
            {
                return colorOption;
            }
            set
            {
                // Setting SET here marks a value as present without assigning one. Color then
                // exposes whatever is stored in color, which is its default until a value is
                // assigned.
                colorOption = value;
                colorHasValue = (colorOption == Option.SET);
            }
        }
        void ColorOpen()
        {
            if (!colorHasValue)
                return;

            // Color.Value cannot be null here because the flag was checked above. The hex text
            // comes from the ColorToHexWithAlpha extension.
            formatBuilder.Append(string.Format("<color=#{0}>", Color.Value.ColorToHexWithAlpha()));
        }
        void ColorClose()
        {
            if (!colorHasValue)
                return;

            formatBuilder.Append("</color>");
        }

        //Bold
        public bool? Bold
        {
            // Bold and the attributes after it follow the same flag, Option and value pattern as
            // Color; only the tag text differs.
            get
            {
                return boldHasValue ? bold : (bool?)null;
            }
            set
            {
                boldHasValue = value.HasValue;
                if (boldHasValue)
                {
                    boldOption = Option.SET;
                    bold = value.Value;
                }
                else
                {
                    boldOption = Option.INHERIT;
                }
            }
        }
        public Option BoldOption
        {
            get
            {
                return boldOption;
            }
            set
            {
                boldOption = value;
                boldHasValue = (boldOption == Option.SET);
            }
        }
        void BoldOpen()
        {
            if (!boldHasValue)
                return;

            formatBuilder.Append("<b>");
        }
        void BoldClose()
        {
            if (!boldHasValue)
                return;

            formatBuilder.Append("</b>");
        }


        //Italic
        public bool? Italic
        {
            get
            {
                return italicHasValue ? italic : (bool?)null;
            }
            set
            {
                italicHasValue = value.HasValue;
                if (italicHasValue)
                {
                    italicOption = Option.SET;
                    italic = value.Value;
                }
                else
                {
                    italicOption = Option.INHERIT;
                }
            }
        }
        public Option ItalicOption
        {
            get
            {
                return italicOption;
            }
            set
            {
                italicOption = value;
                italicHasValue = (italicOption == Option.SET);
            }
        }
        void ItalicOpen()
        {
            if (!italicHasValue)
                return;

            formatBuilder.Append("<i>");
        }
        void ItalicClose()
        {
            if (!italicHasValue)
                return;

            formatBuilder.Append("</i>");
        }

        //Underline
        public bool? Underline
        {
            get
            {
                return underlineHasValue ? underline : (bool?)null;
            }
            set
            {
                underlineHasValue = value.HasValue;
                if (underlineHasValue)
                {
                    underlineOption = Option.SET;
                    underline = value.Value;
                }
                else
                {
                    underlineOption = Option.INHERIT;
                }
            }
        }
        public Option UnderlineOption
        {
            get
            {
                return underlineOption;
            }
            set
            {
                underlineOption = value;
                underlineHasValue = (underlineOption == Option.SET);
            }
        }
        void UnderlineOpen()
        {
            if (!underlineHasValue)
                return;

            formatBuilder.Append("<u>");
        }
        void UnderlineClose()
        {
            if (!underlineHasValue)
                return;

            formatBuilder.Append("</u>");
        }

        //Superscript
        public bool? Superscript
        {
            get
            {
                return superscriptHasValue ? superscript : (bool?)null;
            }
            set
            {
                superscriptHasValue = value.HasValue;
                if (superscriptHasValue)
                {
                    superscriptOption = Option.SET;
                    superscript = value.Value;
                }
                else
                {
                    superscriptOption = Option.INHERIT;
                }
            }
        }
        public Option SuperscriptOption
        {
            get
            {
                return superscriptOption;
            }
            set
            {
                superscriptOption = value; superscriptHasValue = (superscriptOption == Option.SET);
            }
        }
        void SuperscriptOpen()
        {
            if (!superscriptHasValue)
                return;

            formatBuilder.Append("<sup>");
        }
        void SuperscriptClose()
        {
            if (!superscriptHasValue)
                return;

            formatBuilder.Append("</sup>");
        }

        //Subscript

        public bool? Subscript
        {
            get
            {
                return subscriptHasValue ? subscript : (bool?)null;
            }
            set
            {
                subscriptHasValue = value.HasValue;
                if (subscriptHasValue)
                {
                    subscriptOption = Option.SET;
                    subscript = value.Value;
                }
                else
                {
                    subscriptOption = Option.INHERIT;
                }
            }
        }
        public Option SubscriptOption
        {
            get
            {
                return subscriptOption;
            }
            set
            {
                subscriptOption = value;
                subscriptHasValue = (subscriptOption == Option.SET);
            }
        }
        void SubscriptOpen()
        {
            if (!subscriptHasValue)
                return;

            formatBuilder.Append("<sub>");
        }
        void SubscriptClose()
        {
            if (!subscriptHasValue)
                return;

            formatBuilder.Append("</sub>");
        }

        //Size

        public int? Size
        {
            get
            {
                return sizeHasValue ? size : (int?)null;
            }
            set
            {
                sizeHasValue = value.HasValue;
                if (sizeHasValue)
                {
                    sizeOption = Option.SET;
                    size = value.Value;
                }
                else
                {
                    sizeOption = Option.INHERIT;
                }
            }
        }
        public Option SizeOption
        {
            get
            {
                return sizeOption;
            }
            set
            {
                sizeOption = value;
                sizeHasValue = (sizeOption == Option.SET);
            }
        }
        void SizeOpen()
        {
            if (!sizeHasValue)
                return;

            // Formats the nullable Size property, which holds a value after the check above. For
            // example, Size = 24 gives "<size=24>".
            formatBuilder.Append(string.Format("<size={0}>", Size));
        }
        void SizeClose()
        {
            if (!sizeHasValue)
                return;

            formatBuilder.Append("</size>");
        }

        public int? SizeOffset
        {
            get
            {
                return sizeOffsetHasValue ? sizeOffset : (int?)null;
            }
            set
            {
                sizeOffsetHasValue = value.HasValue;
                if (sizeOffsetHasValue)
                {
                    sizeOffsetOption = Option.SET;
                    sizeOffset = value.Value;
                }
                else
                {
                    sizeOffsetOption = Option.INHERIT;
                }
            }
        }
        public Option SizeOffsetOption
        {
            get
            {
                return sizeOffsetOption;
            }
            set
            {
                sizeOffsetOption = value;
                sizeOffsetHasValue = (sizeOffsetOption == Option.SET);
            }
        }
        /// <summary>
        /// The format has two sections, and zero uses the first one, so SizeOffset = 0 writes
        /// "&lt;size=+0&gt;".
        /// </summary>
        void SizeOffsetOpen()
        {
            if (!sizeOffsetHasValue)
                return;

            // This is a relative size. For example, SizeOffset = 4 gives "<size=+4>", and the sign
            // is always written before the number, so SizeOffset = -4 gives "<size=-4>".
            formatBuilder.Append(string.Format("<size={0:+0;-0}>", SizeOffset));
        }

        void SizeOffsetClose()
        {
            if (!sizeOffsetHasValue)
                return;

            formatBuilder.Append("</size>");
        }
        #endregion

        /// <summary>
        /// Overwrites both ref arguments with the tags for every attribute that has a value. For
        /// example, with only Italic set, openFormat becomes "&lt;i&gt;" and closeFormat
        /// "&lt;/i&gt;"; with nothing set, both become empty strings.
        /// </summary>
        public void GetFormatString(ref string openFormat, ref string closeFormat)
        {
            // The one shared buffer is cleared before each half and read with ToString before the
            // next clear. The opening tags must be captured before the closing pass starts.
            formatBuilder.Length = 0;
            ColorOpen();
            BoldOpen();
            ItalicOpen();
            UnderlineOpen();
            SuperscriptOpen();
            SubscriptOpen();
            // Size and SizeOffset both write size tags. With Size = 24 and SizeOffset = 4 the
            // opening text ends in "<size=24><size=+4>", and the closing text ends in
            // "</size></size>".
            SizeOpen();
            SizeOffsetOpen();

            openFormat = formatBuilder.ToString();

            formatBuilder.Length = 0;
            ColorClose();
            BoldClose();
            ItalicClose();
            UnderlineClose();
            SuperscriptClose();
            SubscriptClose();
            SizeClose();
            SizeOffsetClose();

            closeFormat = formatBuilder.ToString();

            // Leaves the buffer empty so no text carries over between calls.
            formatBuilder.Length = 0;
        }

        /// <summary>
        /// Goes through the property setters, so every attribute ends with no value and INHERIT.
        /// The stored values themselves are left in their fields.
        /// </summary>
        public void Reset()
        {
            Color = null;
            Bold = null;
            Italic = null;
            Underline = null;
            Superscript = null;
            Subscript = null;
            Size = null;
            SizeOffset = null;
        }

        /// <summary>
        /// Builds the result on a copy of this, so neither this nor other is changed. Each
        /// attribute is decided only by other's Option for it.
        /// </summary>
        public TextTooltipFormatOptions ApplyOtherOnToThis(TextTooltipFormatOptions other)
        {
            // Worked case: if this has Bold = true and other's BoldOption is SOURCE, the result's
            // Bold reads null and GetFormatString writes no bold tag.
            TextTooltipFormatOptions application = new TextTooltipFormatOptions(this);

            if (other.colorOption == Option.SOURCE)
            {
                // Only the flag is cleared. The copy's colorOption keeps whatever this had, so it
                // can still read SET while Color returns null.
                application.colorHasValue = false;
            }
            else if (other.colorOption == Option.SET)
            {
                // If other's Option is SET but its flag is false, which serialized data can hold,
                // this assigns null and the copy's color is reset to no value and INHERIT.
                application.Color = other.Color;
            }

            if (other.boldOption == Option.SOURCE)
            {
                application.boldHasValue = false;
            }
            else if (other.boldOption == Option.SET)
            {
                application.Bold = other.Bold;
            }

            if (other.italicOption == Option.SOURCE)
            {
                application.italicHasValue = false;
            }
            else if (other.italicOption == Option.SET)
            {
                application.Italic = other.Italic;
            }

            if (other.underlineOption == Option.SOURCE)
            {
                application.underlineHasValue = false;
            }
            else if (other.underlineOption == Option.SET)
            {
                application.Underline = other.Underline;
            }

            if (other.superscriptOption == Option.SOURCE)
            {
                application.superscriptHasValue = false;
            }
            else if (other.superscriptOption == Option.SET)
            {
                application.Superscript = other.Superscript;
            }

            if (other.subscriptOption == Option.SOURCE)
            {
                application.subscriptHasValue = false;
            }
            else if (other.subscriptOption == Option.SET)
            {
                application.Subscript = other.Subscript;
            }

            if (other.sizeOption == Option.SOURCE)
            {
                application.sizeHasValue = false;
            }
            else if (other.sizeOption == Option.SET)
            {
                application.Size = other.Size;
            }

            if (other.sizeOffsetOption == Option.SOURCE)
            {
                application.sizeOffsetHasValue = false;
            }
            else if (other.sizeOffsetOption == Option.SET)
            {
                application.SizeOffset = other.SizeOffset;
            }
            // The returned instance has its own StringBuilder and can be passed straight to
            // GetFormatString.
            return application;
        }
    }
}
