namespace ExifView.Properties {
	
	
	/// <summary>
	///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	internal class Resources {
		
		private static global::System.Resources.ResourceManager resourceMan;
		
		internal static global::System.Resources.ResourceManager ResourceManager {
			get {
				if (object.ReferenceEquals(resourceMan, null)) {
					resourceMan = new global::System.Resources.ResourceManager("ExifView.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}
		
		internal static System.Drawing.Bitmap Actions_document_save_icon {
			get {
				return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Actions_document_save_icon")));
			}
		}
		
		internal static System.Drawing.Bitmap Actions_window_close_icon {
			get {
				return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Actions_window_close_icon")));
			}
		}
		
		internal static System.Drawing.Bitmap social_google_box_icon {
			get {
				return ((System.Drawing.Bitmap)(ResourceManager.GetObject("social_google_box_icon")));
			}
		}
		
		internal static System.Drawing.Bitmap info_icon {
			get {
				return ((System.Drawing.Bitmap)(ResourceManager.GetObject("info_icon")));
			}
		}
		
		internal static System.Drawing.Bitmap update_icon {
			get {
				return ((System.Drawing.Bitmap)(ResourceManager.GetObject("update_icon")));
			}
		}
	}
}
