/*
 * Default ISingleModule implementation with plain virtual properties and empty Load and UnLoad
 * hooks for derived modules to override.
 */
using System.Windows.Forms;

namespace EldaLor.ModuleServiceFramework
{
	public class SingleModuleBase : ISingleModule
	{
		/// <summary>
		/// Read from GlobalMainObj.MainObj when each instance is constructed, so only the setter
		/// changes it afterwards.
		/// </summary>
		private IMainApplication _application = GlobalMainObj.MainObj;
		public virtual IMainApplication MainAppForm
		{
			get { return _application; }
			set { _application = value; }
		}

		private string _name = string.Empty;
		public virtual string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		private string _descrp = string.Empty;
		public virtual string Description
		{
			get { return _descrp; }
			set { _descrp = value; }
		}


		private bool _isLoaded = false;
		public virtual bool IsLoaded
		{
			get { return _isLoaded; }
			set { _isLoaded = value; }
		}

		/// <summary>
		/// Neither hook changes IsLoaded, so overrides must set it themselves.
		/// </summary>
		public virtual void Load()
		{
			
		}

		public virtual void UnLoad()
		{
			
		}
	}
}
