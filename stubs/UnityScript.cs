// Stand-in for UnityScript's Array, which no registry serves: the members that Utils calls, handed
// on to System.Collections.ArrayList.
using System.Collections;

namespace UnityScript.Lang {
    public class Array {
        private readonly ArrayList items;

        public Array(params object[] values) { items = new ArrayList(values); }
        public int length => items.Count;
        public object this[int index] => items[index];
        public void Push(object value) => items.Add(value);
        public void RemoveAt(int index) => items.RemoveAt(index);
        public Array Slice(int start, int end) => new Array(items.GetRange(start, end - start).ToArray());
    }
}
