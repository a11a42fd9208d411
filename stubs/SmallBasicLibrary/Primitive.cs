// Stand-in for Microsoft Small Basic's library (SmallBasicLibrary.dll), which no registry serves:
// only the members of Primitive that GardaTra calls.
namespace Microsoft.SmallBasic.Library {
    using System.Collections.Generic;
    using System.Globalization;

    public class Primitive {

        private string value;  // число или текст, null для пустого
        private Dictionary<string, Primitive> items = new Dictionary<string, Primitive>();

        public Primitive() { }

        private Primitive(string value) { this.value = value; }

        public Primitive this[Primitive index] {
            get { return (GetArrayValue(this, index)); }
        }

        // новый массив с value под index, array остаётся как был
        public static Primitive SetArrayValue(Primitive value, Primitive array, Primitive index) {
            Primitive result = new Primitive();

            result.items = new Dictionary<string, Primitive>(array.items);
            result.items[index.ToString()] = value;

            return (result);
        }

        public static Primitive GetArrayValue(Primitive array, Primitive index) {
            Primitive result;

            if (!array.items.TryGetValue(index.ToString(), out result)) result = new Primitive();

            return (result);
        }

        public Primitive GetItemCount() {
            return (items.Count);
        }

        /// <summary>
        /// An array built with SetArrayValue prints as an empty string here, whereas in Small Basic
        /// an array prints as its key=value text.
        /// </summary>
        public override string ToString() {
            return (value ?? "");
        }

        public static implicit operator Primitive(int value) {
            return (new Primitive(value.ToString(CultureInfo.InvariantCulture)));
        }

        public static implicit operator Primitive(double value) {
            return (new Primitive(value.ToString(CultureInfo.InvariantCulture)));
        }

        public static implicit operator Primitive(string value) {
            return (new Primitive(value));
        }

        public static explicit operator int(Primitive primitive) {
            decimal result;

            decimal.TryParse(primitive.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out result);

            return ((int)result);  // пустое значение даёт 0
        }
    }
}
