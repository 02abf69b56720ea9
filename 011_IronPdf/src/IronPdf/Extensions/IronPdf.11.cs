/*
 * Provides in-order enumeration over a red-black tree of Node objects, an integer size type built
 * on an abstract double-based size contract, stream opening for file or web URIs, a lazily built
 * singleton for encoding lookup, and a font descriptor that carries a name and URL. TreeEnumerator
 * does not recurse: it keeps a stack of nodes still owed to the walk. Reset seeds that stack, and
 * each successful MoveNext pops or pushes to reach the next node and caches its key and value for
 * Current. IntSize rounds fractional sizes up when they come in through SizeBase.
 */
namespace IronPdf.Extensions {
    internal sealed class TreeEnumerator : System.Collections.IEnumerator {
        private readonly bool ascending;
        private readonly bool keys;
        private object _value;
        private System.IComparable _key;
        private bool _done;
        /// <summary>
        /// Walk stack; its top is always the next node to yield, and RedBlackTree.Sentinel stands
        /// in for absent children and an empty tree.
        /// </summary>
        private readonly System.Collections.Stack remainingSiblings;
        private Node root;
        private TreeEnumerator() {
            _done = true;
        }
        public TreeEnumerator(Node root, bool keys, bool ascending) {
            _done = true;
            remainingSiblings = new System.Collections.Stack();
            this.ascending = ascending;
            this.keys = keys;
            this.root = root;
            // Seeding here places a new enumerator before the first element, so the first MoveNext
            // yields the smallest key (ascending) or the largest (descending).
            Reset();
        }
        public TreeEnumerator GetEnumerator() {
            return this;
        }
        public bool HasMoreElements() {
            return remainingSiblings.Count > 0;
        }
        /// <summary>
        /// On an empty stack this sets _done, so Current throws until Reset and another successful
        /// MoveNext.
        /// </summary>
        public bool MoveNext() {
            if (HasMoreElements()) {
                _done = false;
                NextElement();
                return true;
            }
            _done = true;
            return false;
        }
        public object NextElement() {
            if (remainingSiblings.Count == 0) {
                throw new System.InvalidOperationException("[message unavailable]");
            }
            // The node is read now but yielded only after the stack is advanced past it.
            Node node = (Node)remainingSiblings.Peek();
            if (ascending) {
                // With no right subtree, the successor is the nearest ancestor whose left subtree
                // holds this node. The node is popped, then every stacked ancestor whose Right is
                // the node just popped is popped too. Example: root 2 with children 1 and 3; Reset
                // pushes 2,1. Yield 1 pops 1 and stops because 2.Right is not 1. Yield 2 pushes 3.
                // Yield 3 pops 3, then pops 2 because 2.Right is 3, which leaves the stack empty.
                if (node.Right == RedBlackTree.Sentinel) {
                    Node child = (Node)remainingSiblings.Pop();
                    while (HasMoreElements() && ((Node)remainingSiblings.Peek()).Right == child) {
                        child = (Node)remainingSiblings.Pop();
                    }
                }
                else {
                    // The node stays on the stack beneath the left spine of its right subtree. It
                    // is removed later by the loop above once that subtree is used up.
                    for (Node next = node.Right; next != RedBlackTree.Sentinel; next = next.Left) {
                        remainingSiblings.Push(next);
                    }
                }
            }
            else {
                // Mirror of the ascending case: left and right swap, so keys come out from largest
                // to smallest.
                if (node.Left == RedBlackTree.Sentinel) {
                    Node child = (Node)remainingSiblings.Pop();
                    while (HasMoreElements() && ((Node)remainingSiblings.Peek()).Left == child) {
                        child = (Node)remainingSiblings.Pop();
                    }
                }
                else {
                    for (Node next = node.Left; next != RedBlackTree.Sentinel; next = next.Right) {
                        remainingSiblings.Push(next);
                    }
                }
            }
            // Cached so Current can return the same element without walking the stack again.
            Key = node.Key;
            Value = node.Value;
            if (keys) {
                return node.Key;
            }
            return node.Value;
        }
        /// <summary>
        /// Pushes the root and its leftmost chain (or rightmost, when descending). A root equal to
        /// Sentinel leaves the stack empty, so MoveNext returns false at once.
        /// </summary>
        public void Reset() {
            _done = true;
            remainingSiblings.Clear();
            Node node = root;
            if (ascending) {
                while (node != RedBlackTree.Sentinel) {
                    remainingSiblings.Push(node);
                    node = node.Left;
                }
            }
            else {
                while (node != RedBlackTree.Sentinel) {
                    remainingSiblings.Push(node);
                    node = node.Right;
                }
            }
        }
        public object Current {
            get {
                // _done is true before the first MoveNext, after Reset, and after MoveNext has
                // returned false.
                if (_done) {
                    throw new System.InvalidOperationException("[message unavailable]");
                }
                if (keys) {
                    return Key;
                }
                return Value;
            }
        }
        public System.IComparable Key {
            get {
                return _key;
            }
            set {
                _key = value;
            }
        }
        public object Value {
            get {
                return _value;
            }
            set {
                _value = value;
            }
        }
    }
    /// <summary>
    /// Red-black tree node; a new node starts Black with null key, value and links until the tree
    /// sets them.
    /// </summary>
    internal sealed class Node {
        public const bool Red = true;
        public const bool Black = false;
        private bool _color;
        private object _value;
        private System.IComparable _key;
        private Node _left;
        private Node _parent;
        private Node _right;
        public Node() {
            Color = Black;
        }
        public bool Color {
            get {
                return _color;
            }
            set {
                _color = value;
            }
        }
        public object Value {
            get {
                return _value;
            }
            set {
                _value = value;
            }
        }
        public System.IComparable Key {
            get {
                return _key;
            }
            set {
                _key = value;
            }
        }
        public Node Left {
            get {
                return _left;
            }
            set {
                _left = value;
            }
        }
        public Node Parent {
            get {
                return _parent;
            }
            set {
                _parent = value;
            }
        }
        public Node Right {
            get {
                return _right;
            }
            set {
                _right = value;
            }
        }
    }
    internal sealed class IntSize : SizeBase {
        private int _height;
        private int _width;
        public IntSize() : this(0, 0) {
        }
        /// <summary>
        /// Copies the other size's dimensions; a null argument throws when IntWidth is read.
        /// </summary>
        public IntSize(IntSize other) : this(other.IntWidth, other.IntHeight) {
        }
        public IntSize(int width, int height) {
            IntWidth = width;
            IntHeight = height;
        }
        /// <summary>
        /// Equal only to another IntSize with the same width and height; null or any other type
        /// gives false.
        /// </summary>
        public override bool Equals(object obj) {
            IntSize other = obj as IntSize;
            if (other == null) {
                return false;
            }
            if (IntWidth != other.IntWidth) {
                return false;
            }
            return IntHeight == other.IntHeight;
        }
        /// <summary>
        /// Mixes width and height with integer division. Example: width 3, height 1 gives sum 4,
        /// then 4*6/4 = 6, plus 3 = 9.
        /// </summary>
        public override int GetHashCode() {
            int sum = IntWidth + IntHeight;
            return sum * (sum + 2) / 4 + IntWidth;
        }
        /// <summary>
        /// Rounds each value up, so 2.1 becomes 3 and -2.5 becomes -2; Set stores ints as given.
        /// </summary>
        public override void SetSize(double width, double height) {
            IntWidth = (int)System.Math.Ceiling(width);
            IntHeight = (int)System.Math.Ceiling(height);
        }
        public void Set(int width, int height) {
            IntWidth = width;
            IntHeight = height;
        }
        public override string ToString() {
            return string.Format("{0} {1} {2}", GetType().Name, IntWidth, IntHeight);
        }
        public int IntHeight {
            get {
                return _height;
            }
            set {
                _height = value;
            }
        }
        public override double Height {
            get {
                return IntHeight;
            }
        }
        /// <summary>
        /// Returns a fresh copy, so changing the result does not change this size.
        /// </summary>
        public IntSize Dimensions {
            get {
                return new IntSize(IntWidth, IntHeight);
            }
            set {
                Set(value.IntWidth, value.IntHeight);
            }
        }
        public int IntWidth {
            get {
                return _width;
            }
            set {
                _width = value;
            }
        }
        public override double Width {
            get {
                return IntWidth;
            }
        }
    }
    internal abstract class SizeBase : System.ICloneable {
        public abstract void SetSize(double width, double height);
        public abstract double Height {
            get;
        }
        public abstract double Width {
            get;
        }

        public object Clone() {
            throw new System.Exception("[message unavailable]");
        }
        /// <summary>
        /// Write-only; it copies another size's Width and Height through SetSize, so an IntSize
        /// target rounds them up.
        /// </summary>
        public SizeBase Size {
            set {
                SetSize(value.Width, value.Height);
            }
        }
        protected SizeBase() {
        }
    }
    internal static class StreamExtensions {
        /// <summary>
        /// File URIs open read-only while still allowing other readers. Any other URI is fetched
        /// through WebRequest. The caller owns the returned stream and must dispose it.
        /// </summary>
        public static System.IO.Stream OpenStream(this System.Uri uri) {
            if (uri.IsFile) {
                return new System.IO.FileStream(uri.LocalPath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
            }
            // GetResult blocks the calling thread until the response arrives and rethrows any
            // failure of the request.
            System.Runtime.CompilerServices.TaskAwaiter<System.Net.WebResponse> promise = System.Net.WebRequest.Create(uri).GetResponseAsync().GetAwaiter();
            return promise.GetResult().GetResponseStream();
        }
        public static System.IO.Stream OpenStream(this string address) {
            return OpenStream(UrlHelper.ToUri(address));
        }
    }
    internal sealed class Encodings {
        /// <summary>
        /// Registers the provider once, when the singleton is built, so later lookups can resolve
        /// encodings it supplies.
        /// </summary>
        private Encodings() {
            System.Text.Encoding.RegisterProvider(EncodingProviders.CodePages);
        }
        /// <summary>
        /// Both lookups defer to Encoding.GetEncoding, which throws for an unknown code page or
        /// name.
        /// </summary>
        public System.Text.Encoding GetEncoding(int codePage) {
            return System.Text.Encoding.GetEncoding(codePage);
        }
        public System.Text.Encoding GetEncoding(string name) {
            return System.Text.Encoding.GetEncoding(name);
        }
        public static Encodings Instance {
            get {
                return instance;
            }
        }
        private static readonly System.Lazy<Encodings> lazyInstance = new System.Lazy<Encodings>(() => new Encodings(), System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        /// <summary>
        /// Static fields initialise in order, so lazyInstance must stay declared above this line;
        /// otherwise it would still be null here. Reading Value builds the singleton when the class
        /// is first used.
        /// </summary>
        private static readonly Encodings instance = lazyInstance.Value;
    }
    internal sealed class WebFont : FontDescriptor {
        protected string name;
        protected string url;
        private readonly int fontKind = 75;
        public WebFont() : base(35f) {
        }
        public WebFont(float size) : base(size) {
        }
        public WebFont(BaseFont font) : base(font) {
        }
        public WebFont(string family) : base(family) {
        }
        /// <summary>
        /// Name and Url are copied only when the source is a WebFont; otherwise both stay null.
        /// </summary>
        public WebFont(FontDescriptor copy) : base(copy) {
            WebFont other = copy as WebFont;
            if (other != null) {
                Name = other.name;
                Url = other.url;
            }
        }
        public WebFont(string family, FontOptions options) : base(family, options) {
        }
        public WebFont(float size, BaseFont font) : base(size, font) {
        }
        public WebFont(float size, string family) : base(size, family) {
        }
        public WebFont(float size, string family, FontOptions options) : base(size, family, options) {
        }
        public string Name {
            get {
                return name;
            }
            set {
                name = value;
            }
        }
        public string Url {
            get {
                return url;
            }
            set {
                url = value;
            }
        }
        public override int FontKind {
            get {
                return fontKind;
            }
        }
        /// <summary>
        /// Yields null instead of throwing when url is null or cannot be parsed as an absolute URI.
        /// </summary>
        public System.Uri Uri {
            get {
                try {
                    return new System.Uri(url);
                } catch {
                    return null;
                }
            }
        }
    }
}
