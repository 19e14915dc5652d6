// Stand-in for Android.Views.LayoutInflater (android.view.LayoutInflater): builds a view tree from the app's layout XML
// (Resources/layout/<name>.xml): each element becomes the widget of that name (Android.Widget / Android.Views / Android.Webkit,
// or a fully named class), with its attributes.
using System;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public class LayoutInflater : Java.Lang.Object
	{
		readonly Context context;

		LayoutInflater (Context context) => this.context = context;

		public static LayoutInflater From (Context context) => new LayoutInflater (context);

		public View Inflate (int resource, ViewGroup root) => Inflate (resource, root, root != null);

		public View Inflate (int resource, ViewGroup root, bool attachToRoot)
		{
			var view = Build (ResourceTable.Layout (resource).Root);
			// Android uses a root it doesn't attach to for the view's layout parameters; here that
			// root is ignored.
			if (root != null && attachToRoot) {
				root.AddView (view);
				return root;
			}
			return view;
		}

		View Build (XElement e)
		{
			var attrs = new AttributeSet (e);
			// Every element is made as a widget, so tags such as include and merge find no class
			// and throw InflateException.
			var view = (View) Activator.CreateInstance (WidgetType (e.Name.LocalName), context, attrs);
			if (view is ViewGroup group)
				foreach (var child in e.Elements ())
					group.AddView (Build (child));
			return view;
		}

		static Type WidgetType (string name)
		{
			if (name.Contains ('.'))
				return AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetType (name)).FirstOrDefault (t => t != null)
					?? throw new InflateException ($"Binary XML: class {name} not found");
			foreach (var ns in new [] { "Android.Widget.", "Android.Views.", "Android.Webkit." }) {
				var t = typeof (View).Assembly.GetType (ns + name);
				if (t != null)
					return t;
			}
			throw new InflateException ($"Binary XML: class {name} not found");
		}
	}

	public class InflateException : Exception
	{
		public InflateException (string message) : base (message) { }
	}
}
