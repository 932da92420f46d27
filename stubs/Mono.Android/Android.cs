// Stand-in for Mono.Android (Android and its Java bridge), written from the calls the Intercom
// binding makes: the Android types its signatures name, with the constructors it calls, and the
// invokers that wrap the Java-made Context, Spanned and AnimatorListener its callbacks receive.
using System;
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/Application", DoNotGenerateAcw = true)]
    public partial class Application : Android.Content.Context
    {
        public Application() { }
        protected Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    /// <summary>
    /// Unlike Mono.Android, where Activity derives from ContextThemeWrapper and has a public
    /// parameterless constructor, this one derives from Context directly and its only constructor
    /// takes a Java handle.
    /// </summary>
    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public class Activity : Android.Content.Context
    {
        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Content
{
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public abstract partial class Context : Java.Lang.Object
    {
        protected Context() { }
        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/content/Context", DoNotGenerateAcw = true)]
    internal class ContextInvoker : Context
    {
        public ContextInvoker(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/content/Intent", DoNotGenerateAcw = true)]
    public partial class Intent : Java.Lang.Object
    {
        public Intent() { }
        protected Intent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        protected BroadcastReceiver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract void OnReceive(Context context, Intent intent);
    }
}

namespace Android.Views
{
    [Register("android/view/View", DoNotGenerateAcw = true)]
    public class View : Java.Lang.Object
    {
        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register("android/view/View$OnClickListener")]
        public interface IOnClickListener : IJavaObject
        {
            void OnClick(View v);
        }
    }

    /// <summary>
    /// ViewGroup is concrete here, whereas in Mono.Android, as in Android, it is abstract.
    /// </summary>
    [Register("android/view/ViewGroup", DoNotGenerateAcw = true)]
    public class ViewGroup : View
    {
        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Widget
{
    [Register("android/widget/LinearLayout", DoNotGenerateAcw = true)]
    public class LinearLayout : Android.Views.ViewGroup
    {
        protected LinearLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/widget/TextView", DoNotGenerateAcw = true)]
    public class TextView : Android.Views.View
    {
        protected TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Text
{
    [Register("android/text/Spanned")]
    public interface ISpanned : IJavaObject
    {
    }

    [Register("android/text/Spanned", DoNotGenerateAcw = true)]
    internal class ISpannedInvoker : Java.Lang.Object, ISpanned
    {
        public ISpannedInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Android.Util
{
    [Register("android/util/AttributeSet")]
    public interface IAttributeSet : IJavaObject
    {
    }
}

namespace Android.Graphics
{
    [Register("android/graphics/ColorFilter", DoNotGenerateAcw = true)]
    public class ColorFilter : Java.Lang.Object
    {
        protected ColorFilter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Graphics.Drawables
{
    /// <summary>
    /// Drawable is concrete here, whereas in Android it is abstract.
    /// </summary>
    [Register("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
    public class Drawable : Java.Lang.Object
    {
        protected Drawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Animation
{
    [Register("android/animation/Animator", DoNotGenerateAcw = true)]
    public abstract class Animator : Java.Lang.Object
    {
        protected Animator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// This listener is empty here, while Android's AnimatorListener declares onAnimationStart,
        /// onAnimationEnd, onAnimationCancel and onAnimationRepeat.
        /// </summary>
        [Register("android/animation/Animator$AnimatorListener")]
        public interface IAnimatorListener : IJavaObject
        {
        }

        [Register("android/animation/Animator$AnimatorListener", DoNotGenerateAcw = true)]
        internal class IAnimatorListenerInvoker : Java.Lang.Object, IAnimatorListener
        {
            public IAnimatorListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        }
    }
}
