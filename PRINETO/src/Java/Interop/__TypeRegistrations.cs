/*
 * Maps Java class names in one package to .NET types. RegisterPackages passes TypeManager the
 * package prefix and its lookup delegate. The delegate builds its table of "java:managed" strings
 * on first use, and Lookup asks TypeManager for a match, which Type.GetType then loads.
 */
namespace Java.Interop {
	internal class __TypeRegistrations
	{
		static string[] package_com_github_dalsalia_photoview_mappings;
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{ "com/github/dalsalia/photoview" },
					new global::System.Converter <string, global::System.Type> [] {
						new global::System.Converter <string, global::System.Type> (lookup_com_github_dalsalia_photoview_package),
					});
		}

		private static global::System.Type Lookup (string[] mappings, string javaType)
		{
			string r = TypeManager.LookupTypeMapping (mappings, javaType);
			// When no mapping matches, the result is null and no type load is attempted.
			if (r == null)
				return null;
			return global::System.Type.GetType (r);
		}

		static global::System.Type lookup_com_github_dalsalia_photoview_package (string klass)
		{
			// The table is built only once and kept in the static field for later calls.
			if (package_com_github_dalsalia_photoview_mappings == null) {
				package_com_github_dalsalia_photoview_mappings = new string[]{
					"com/github/dalsalia/photoview/BuildConfig:ImageViews.Photo.BuildConfig",
					"com/github/dalsalia/photoview/PhotoView:ImageViews.Photo.PhotoView",
					"com/github/dalsalia/photoview/PhotoViewAttacher:ImageViews.Photo.PhotoViewAttacher",
				};
			}
			return Lookup (package_com_github_dalsalia_photoview_mappings, klass);
		}
	}
}
