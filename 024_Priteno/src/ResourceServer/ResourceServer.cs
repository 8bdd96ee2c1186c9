/*
 * COM-visible string lookup: a caller picks a resource table by setting ResourceType, either
 * directly or from the number returned by ResourceTypeFromCollectionName, then reads strings by
 * name with GetString. The type number is the only state and applies to every later GetString call
 * on the instance.
 */
#pragma warning disable 1591

namespace ResourceServer
{
	using System;
	using System.Runtime.InteropServices;
	using System.Resources;

	/// <summary>
	/// Summary description for ResourceServer.
	/// </summary>
	[Guid("3E9A895E-5089-4145-81B8-BE92F834549F")]
	[ComDefaultInterface(typeof(IResourceServer))]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces(typeof(ResourceServerEvents))]
	[ProgId("Priteno.ResourceServer")]
	[ComVisible(true)]
	public class ResourceServer : IResourceServer
	{
		protected int resourceType;
		public int ResourceType
		{
			get { return resourceType; }
			set { resourceType = value; }
		}

		public ResourceServer()
		{
		}

		public int ResourceTypeFromCollectionName(string CollectionName)
		{
			int result = 0;
			// Uppercased with the current culture before matching, so "cdnconst.kraje" maps to 8.
			// Unknown names map to 0, the general Resources table, and an empty name maps to 9. A
			// null name throws here.
			CollectionName = CollectionName.ToUpper();
			switch (CollectionName)
			{
				case "CDNCONST.WIZARDYPOLA": 
					result = 1;
					break;
				case "CDNCONST.SCHEMOPERATORY": 
					result = 2;
					break;
				case "CDNCONST.TYPYKONT": 
					result = 3;
					break;
				case "CDNCONST.TYPYSCHEM": 
					result = 4;
					break;
				case "CDNCONST.TYPYSZABLONOW": 
					result = 5;
					break;
				case "CDNCONST.WIZSLOWNIKI": 
					result = 6;
					break;
				case "CDNCONST.SCHEMLACZNIKI": 
					result = 7;
					break;
				case "CDNCONST.KRAJE": 
					result = 8;
					break;
				case "": 
					result = 9;
					break;
			}
			return result;
		}

		public string GetString(string Name)
		{
			string result = "";
			// Looked up for the current UI culture. Numbers outside 0–9 leave the result as an
			// empty string, while a name missing from the chosen table yields null from
			// ResourceManager.
			switch (resourceType)
			{
				case 0 : 
					result = Resources.Resources.ResourceManager.GetString(Name);
					break;
				case 1 : 
					result = Resources.WizardyPola.ResourceManager.GetString(Name);
					break;
				case 2 : 
					result = Resources.SchemOperatory.ResourceManager.GetString(Name);
					break;
				case 3 : 
					result = Resources.TypyKont.ResourceManager.GetString(Name);
					break;
				case 4 : 
					result = Resources.TypySchem.ResourceManager.GetString(Name);
					break;
				case 5 : 
					result = Resources.TypySzablonow.ResourceManager.GetString(Name);
					break;
				case 6 : 
					result = Resources.WizSlowniki.ResourceManager.GetString(Name);
					break;
				case 7 : 
					result = Resources.SchemLaczniki.ResourceManager.GetString(Name);
					break;
				case 8 : 
					result = Resources.Kraje.ResourceManager.GetString(Name);
					break;
				case 9 : 
					result = Resources.KH.ResourceManager.GetString(Name);
					break;
			}
			return result;
		}
	}
}
