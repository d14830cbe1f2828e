// Stand-in for the android.* classes that the project, its host and its examples use: contexts, services
// bound by intent action, the launcher's start of an activity, resources under Resources/ in the program's
// folder, the device's Build values and storage folder, keys and the media player.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Android.Content
{
	public enum Bind
	{
		AutoCreate = 1,
	}

	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object
	{
		/// <summary>Finds the service whose [IntentFilter] lists the intent's action in the program's folder,
		/// creates it and hands its binder to the connection.</summary>
		public virtual bool BindService (Intent service, IServiceConnection conn, Bind flags)
		{
			var type = JavaVM.Types.FirstOrDefault (t => typeof (Service).IsAssignableFrom (t) && !t.IsAbstract
				&& t.GetCustomAttributes<IntentFilterAttribute> ().Any (f => f.Actions.Contains (service.Action)));
			if (type == null)
				return false;
			var instance = (Service) Activator.CreateInstance (type, true);
			conn.OnServiceConnected (new ComponentName (type.Namespace, type.GetCustomAttribute<ServiceAttribute> ()?.Name ?? type.FullName), instance.OnBind (service));
			return true;
		}
	}

	public class Intent : Java.Lang.Object
	{
		public const string ActionMain = "android.intent.action.MAIN";
		public const string CategoryLauncher = "android.intent.category.LAUNCHER";

		readonly List<string> categories = new List<string> ();

		public Intent (string action)
		{
			Action = action;
		}

		public string Action { get; }

		public ICollection<string> Categories {
			get { return categories; }
		}

		public Intent AddCategory (string category)
		{
			categories.Add (category);
			return this;
		}
	}

	public class ComponentName : Java.Lang.Object
	{
		public ComponentName (string pkg, string cls)
		{
			PackageName = pkg;
			ClassName = cls;
		}

		public string PackageName { get; }
		public string ClassName { get; }
	}

	public interface IServiceConnection : IJavaObject
	{
		void OnServiceConnected (ComponentName name, IBinder service);
	}
}

namespace Android.Content.Res
{
	/// <summary>Resolves a resource id to its name through the app's Resource class (named by the
	/// [ResourceDesigner] of the context's assembly) and to its file under Resources/ in the program's folder.</summary>
	public static class Resources
	{
		public class NotFoundException : Exception
		{
			public NotFoundException (string message) : base (message)
			{
			}
		}

		/// <summary>The resource's name, such as "activity_main", and its file, or null where there is none.</summary>
		internal static (string Name, string File) Find (Context context, int id)
		{
			var assembly = context.GetType ().Assembly;
			var designer = assembly.GetCustomAttribute<ResourceDesignerAttribute> ();
			var field = designer == null ? null : assembly.GetType (designer.FullName)?.GetNestedTypes ()
				.SelectMany (t => t.GetFields (BindingFlags.Public | BindingFlags.Static))
				.FirstOrDefault (f => f.IsLiteral && f.GetRawConstantValue () is int value && value == id);
			if (field == null)
				return (null, null);
			var folder = Path.Combine (AppContext.BaseDirectory, "Resources", field.DeclaringType.Name.ToLowerInvariant ());
			var file = Directory.Exists (folder) ? Directory.GetFiles (folder, field.Name + ".*").FirstOrDefault () : null;
			return (field.Name, file);
		}
	}
}

namespace Android.OS
{
	/// <summary>The device's build values; a run may set them.</summary>
	public static class Build
	{
		public static string Model { get; set; } = "DT94";
		public static string Serial { get; set; } = "unknown";
	}

	public static class Environment
	{
		/// <summary>The folder named by EXTERNAL_STORAGE, as on a device.</summary>
		public static Java.IO.File ExternalStorageDirectory {
			get { return new Java.IO.File (System.Environment.GetEnvironmentVariable ("EXTERNAL_STORAGE") ?? "/sdcard"); }
		}
	}

	public class Bundle : Java.Lang.Object
	{
	}

	public interface IBinder : IJavaObject
	{
	}

	public class Binder : Java.Lang.Object, IBinder
	{
	}
}

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ServiceAttribute : Attribute
	{
		public bool Exported { get; set; }
		public string Name { get; set; }
		public string Permission { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute (string [] actions)
		{
			Actions = actions;
		}

		public string [] Actions { get; }
	}

	[Register ("android/app/Service", DoNotGenerateAcw = true)]
	public abstract class Service : Context
	{
		public abstract IBinder OnBind (Intent intent);
	}

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Context
	{
		/// <summary>The name of the layout the activity shows, such as "activity_main" (what is on screen).</summary>
		public string ContentLayout { get; private set; }

		public bool IsFinishing { get; private set; }

		public virtual void Finish ()
		{
			IsFinishing = true;
		}

		protected virtual void OnCreate (Bundle savedInstanceState)
		{
		}

		internal void PerformCreate (Bundle icicle)
		{
			OnCreate (icicle);
		}

		public virtual void SetContentView (int layoutResID)
		{
			var layout = Resources.Find (this, layoutResID);
			if (layout.File == null)
				throw new Resources.NotFoundException ($"Resource ID #0x{layoutResID:x}");
			ContentLayout = layout.Name;
		}
	}

	public class Instrumentation : Java.Lang.Object
	{
		/// <summary>Starts the activity that the intent resolves to, as the launcher does with its MAIN and
		/// LAUNCHER intent, and runs its OnCreate.</summary>
		public Activity StartActivitySync (Intent intent)
		{
			var type = JavaVM.Types.FirstOrDefault (t => typeof (Activity).IsAssignableFrom (t)
				&& t.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true
				&& intent.Action == Intent.ActionMain && intent.Categories.Contains (Intent.CategoryLauncher))
				?? throw new InvalidOperationException ("android.content.ActivityNotFoundException: no activity handles the intent " + intent.Action);
			var activity = (Activity) Activator.CreateInstance (type, true);
			activity.PerformCreate (null);
			return activity;
		}
	}
}

namespace Android.Support.V7.App
{
	[Register ("android/support/v7/app/AppCompatActivity", DoNotGenerateAcw = true)]
	public class AppCompatActivity : Activity
	{
	}
}

namespace Android.Views
{
	public enum Keycode
	{
		Enter = 66,
		F9 = 139,
	}

	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object
	{
		public class KeyEventArgs : EventArgs
		{
			public KeyEventArgs (bool handled, Keycode keyCode)
			{
				Handled = handled;
				KeyCode = keyCode;
			}

			public bool Handled { get; set; }
			public Keycode KeyCode { get; }
		}
	}
}

namespace Android.Widget
{
	// MainActivity imports this namespace and uses none of its types.
	internal static class Widgets
	{
	}
}

namespace Android.Media
{
	[Register ("android/media/MediaPlayer", DoNotGenerateAcw = true)]
	public class MediaPlayer : Java.Lang.Object
	{
		readonly string file;

		MediaPlayer (string file)
		{
			this.file = file;
		}

		/// <summary>The file of the sound last started: what the speaker played.</summary>
		public static string LastStarted { get; set; }

		public event EventHandler Completion;

		/// <summary>A player for a raw resource, or null where the resource is missing.</summary>
		public static MediaPlayer Create (Context context, int resid)
		{
			var file = Resources.Find (context, resid).File;
			return file == null ? null : new MediaPlayer (file);
		}

		/// <summary>Plays the sound; Completion follows after the WAV data's length in time.</summary>
		public void Start ()
		{
			LastStarted = file;
			var bytes = File.ReadAllBytes (file);
			var byteRate = bytes.Length >= 44 ? BitConverter.ToInt32 (bytes, 28) : 0;
			var milliseconds = byteRate > 0 ? (bytes.Length - 44) * 1000L / byteRate : 0;
			Task.Delay (TimeSpan.FromMilliseconds (milliseconds)).ContinueWith (_ => Completion?.Invoke (this, EventArgs.Empty));
		}

		public void Release ()
		{
			Dispose ();
		}
	}
}
