/*
 * Decodes one bit field of a CAN payload and formats it as text. The type string picks a number
 * format, an enum found by name, or a brace-enclosed list of "bits:name" or "bits:name:type"
 * entries that become nested sub-fragments. Setting Value masks it to numBits and hands
 * consecutive bit ranges to the sub-fragments, so FormatValue on a structure prints every piece.
 * Float, double and signed views reinterpret the raw bits through pointer casts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace eCopilotCANLogAnalyzer.Messages
{
    class MessageDataFragment
    {
        public readonly byte   numBits;
        public readonly string name;

        public ulong Value
        {
            get { return val; }
            set
            {
                // 1ul << 64 would not give a full mask, so 64-bit fields are stored unmasked.
                // Example: numBits = 5 and value 42 store 42 & 31 = 10.
                if (numBits < 64) val = value & ((1ul << numBits) - 1);
                else val = value;

                byte bit = 0;

                // Sub-fragments take bits from the least significant end in list order. For "{3:a
                // 5:b}" and 0xB5 (181), a gets 181 & 7 = 5 and b gets (181 >> 3) & 31 = 22.
                foreach (MessageDataFragment f in subFragments)
                {
                    f.Value = val >> (int)bit;
                    bit += f.numBits;
                }
            }
        }

        private Type            enumType;
        private ulong           val;
        private List<MessageDataFragment> subFragments = new List<MessageDataFragment>();
        private OutputFormatType outputType;
        
        public MessageDataFragment(byte bits, string text, string type)
        {
            numBits     = bits;
            name        = text;
            val         = 0;
            enumType    = null;
            outputType  = OutputFormatType.UnsignedInt;
            // Null or unrecognised type strings that are not braced and name no enum keep the
            // UnsignedInt default.
            switch (type)
            {
                case "hex":
                    { outputType = OutputFormatType.Hex; break; }
                case "bin":
                    { outputType = OutputFormatType.Bin; break; }
                case "float": 
                    { outputType = OutputFormatType.Float; break; }
                case "double":
                    { outputType = OutputFormatType.Double; break; }
                case "uint":
                    { outputType = OutputFormatType.UnsignedInt; break; }
                case "int":
                    { outputType = OutputFormatType.Int; break; }
                case "time":
                    { outputType = OutputFormatType.Time; break; }
                case "auto":
                    { outputType = OutputFormatType.Auto; break; }
                default:
                    if ((type != null) && type.StartsWith("{") && type.EndsWith("}"))
                    {
                        CreateBitFragments(type.Substring(1, type.Length - 2).Trim());
                        // The output becomes Structure only if the brace contents produced at
                        // least one sub-fragment.
                        if(subFragments.Count > 0) outputType = OutputFormatType.Structure;
                    }
                    else if (type != null)
                    {
                        // Enums are found by name in the eCopilotCANLogAnalyzer.Messages namespace of
                        // this assembly. When none is found, the value is shown as an unsigned integer.
                        enumType = Type.GetType("eCopilotCANLogAnalyzer.Messages." + type);
                        if (enumType != null) outputType = OutputFormatType.Enum;
                    }
                    break;
            }

        }

        /// <summary>
        /// Splits the mask on spaces at brace level 0 only, so a nested "{...}" type stays whole:
        /// "8:a 4:b:{2:x 2:y}" gives "8:a" and "4:b:{2:x 2:y}". Runs of spaces add no empty pieces.
        /// </summary>
        private void CreateBitFragments(string mask)
        {
            if (string.IsNullOrEmpty(mask)) return;
            List<string> fragments = new List<string>();

            int lastSpace = 0;
            int level = 0;
            for (int i = 0; i < mask.Length; i++)
            {
                if ((mask[i] == ' ') && (level == 0))
                {
                    if (lastSpace != i) fragments.Add(mask.Substring(lastSpace, i - lastSpace));
                    lastSpace = i + 1;
                }
                else if (mask[i] == '{')
                {
                    level++;
                }
                else if (mask[i] == '}')
                {
                    level--;
                }
            }
            fragments.Add(mask.Substring(lastSpace));
            List<MessageDataFragment> l = new List<MessageDataFragment>(fragments.Count);
            foreach (string s in fragments)
            {
                int i1 = s.IndexOf(':');
                string s1 = s.Substring(i1 + 1);
                int i2 = s1.IndexOf(':');
                // A piece is split at its first colon into bits and rest, then the rest at its
                // next colon into name and type; everything after that second colon, braces
                // included, becomes the nested type.
                if (i2 != -1) l.Add(new MessageDataFragment(byte.Parse(s.Substring(0, i1)), s1.Substring(0, i2), s1.Substring(i2 + 1)));
                else l.Add(new MessageDataFragment(byte.Parse(s.Substring(0, i1)), s1, null));
            }
            subFragments = l;
        }

        public double ToDouble()
        {
            unsafe
            {
                ulong val64 = val;
                // Reads the 64 stored bits as an IEEE double, which is meaningful only for 64-bit
                // fields.
                return *((double*)&val64);
            }
        }
        public float ToFloat()
        {
            unsafe
            {
                ulong val64 = val;
                // On little-endian hardware this reads the low 32 bits as an IEEE float.
                return *((float*)&val64);
            }
        }
        public int   ToInt()
        {
            unsafe
            {
                ulong val64 = val;

                // Sign-extends from bit numBits - 1. Example: numBits = 4 and val 0xE (1110) set
                // every higher bit, and the low 32 bits read as -2.
                if ((numBits < 64) && (((long)val64 & ((long)1 << (numBits - 1))) != 0))
                {
                    val64 |= ~((1ul << numBits) - 1);
                }

                return *((int*)&val64);
            }
        }
        public ulong ToUint()
        {
            return val;
        }
        public string ToBinString()
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < numBits; i++)
            {
                // Bit 0 is printed first, so the string reads least significant bit on the left,
                // with '|' before each group of eight. Example: numBits = 4 and val 5 give
                // "|1010|".
                if (i % 8 == 0) sb.Append('|');
                sb.Append(
                    ((((long)val) & ((long)1 << i)) != 0)
                    ? "1" : "0"
                );
            }
            sb.Append('|');
            return sb.ToString();
        }

        public string DecodeTime(double time)
        {
            // Treats the value as a fraction of a day and drops the whole days. 0.75 gives
            // 64800000 ms, which is 1080 minutes, printed as 18h:0m:0s:0ms.
            time = time - (long)time;
            long   d = (long)(time * (24 * 60 * 60 * 1000) + 0.5);
            ushort m = (ushort)(d / (60 * 1000));
            ushort ms= (ushort)(d % (60 * 1000));
            int    h = m / 60;
            int    m1= m % 60;
            int    s =ms / 1000;
            int    ms1= ms % 1000;
            return h + "h:" + m1 + "m:" + s + "s:" + ms1 + "ms";
        }

        public string FormatValue()
        {
            switch (outputType)
            {
                case OutputFormatType.Time: 
                    return name + " = " + DecodeTime(ToDouble());
                case OutputFormatType.UnsignedInt:
                    return name + " = " + val.ToString();
                case OutputFormatType.Int: 
                    return name + " = " + ToInt().ToString();
                case OutputFormatType.Float:
                    return name + " = " + ToFloat().ToString();
                case OutputFormatType.Double:
                    return name + " = " + ToDouble().ToString();
                case OutputFormatType.Hex:
                    return name + " = " + String.Format("0x{0:X}", val);
                case OutputFormatType.Bin:
                    return name + " = " + ToBinString();
                case OutputFormatType.Enum:
                    if (enumType != null)
                    {
                        // IsDefined needs a value of the enum's underlying type, hence the
                        // conversion. Values the enum does not define fall through to plain
                        // unsigned output.
                        bool definedInEnum = Enum.IsDefined(enumType, Convert.ChangeType(val, Enum.GetUnderlyingType(enumType)));
                        if (definedInEnum) return Enum.GetName(enumType, val);
                    }
                    break;
                case OutputFormatType.Auto:
                    // 64-bit fields are shown as a double, and 32-bit fields as a float plus their
                    // unsigned and signed values. Other widths fall through to plain unsigned
                    // output.
                    if (numBits == 64)
                    {
                        return "*** double = " + ToDouble().ToString();
                    }
                    else if (numBits == 32)
                    {
                        return "*** float = " + ToFloat().ToString() + "     u32 = " + val.ToString() + "    i32 = " + ToInt().ToString();
                    }
                    break;
                case OutputFormatType.Structure:
                    StringBuilder sb = new StringBuilder();
                    sb.Append("{ ");
                    // Recursive: each sub-fragment formats itself with its own type, so nested
                    // structures print nested braces.
                    foreach (MessageDataFragment f in subFragments) sb.Append(f.FormatValue() + " ");
                    sb.Append("}");
                    return sb.ToString();

            }
            return name + " = " + val.ToString();
        }
    }
}
