using System.Resources;
using System.Globalization;
using System.Reflection;

namespace options.Properties
{
	/// <summary>
	///   Klasa zasobu wymagająca silnego typu do wyszukiwania zlokalizowanych wartości, itd..
	/// </summary>
	// Ta klasa została automatycznie wygenerowana przez klasę StronglyTypedResourceBuilder,
	// w programie StronglyTypedResourceBuilder, poprzez użycie narzędzia takiego jak ResGen
	// lub Visual Studio.
	// Aby dodać element lub usunąć element, należy edytować plik .ResX i ponownie uruchomić narzędzie ResGen z opcją
	// /str, lub ponownie utworzyć projekt VS.
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	internal class Resources {
		
		private static global::System.Resources.ResourceManager _resMgr;
		
		private static global::System.Globalization.CultureInfo _resCulture;
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal Resources() {
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public static global::System.Resources.ResourceManager ResourceManager {
			get {
				if ((_resMgr == null)) {
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("options.Properties.Resources", typeof(Resources).Assembly);
					_resMgr = temp;
				}
				return _resMgr;
			}
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public static global::System.Globalization.CultureInfo Culture {
			get {
				return _resCulture;
			}
			set {
				_resCulture = value;
			}
		}
	}
}
