/*
 * Hosts assemblies in a separate application domain. Create builds the domain (by default
 * shadow-copying from the production folder), creates an instance of this class inside it and
 * stores the domain handle on the returned object. LoadAssembly reads a DLL's bytes, loads them
 * into that domain and starts file watchers whose change events set the flag read through
 * PNewFilesDetected. UnLoad releases the domain and is also called from the finalizer. Create and
 * LoadAssembly both switch the process current directory for the duration of the call and then
 * restore it.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;

namespace Ch.QuaroRa
{
	[Serializable()]
	public class AppDomainRemoter
	{
		#region Constructor and Destructor

		public AppDomainRemoter()
		{
		}

		/// <summary>
		/// UnLoad returns early once the domain field is null, so the finalizer does nothing after
		/// an explicit UnLoad.
		/// </summary>
		~AppDomainRemoter()
		{
			UnLoad();
		}

		#endregion

		#region Properties
		public bool PNewFilesDetected
		{
			get
			{
				return newFilesDetected;
			}
		}

		private DirectoryInfo PDeveloperFolder
		{
			get
			{
				return ConfigurationBase.PInstance.PDeveloperFolder;
			}
		}
		/// <summary>
		/// Copies the domain's assemblies into an array; domain must still be set, so this has to
		/// be read before UnLoad.
		/// </summary>
		public Assembly[] PAssemblies
		{
			get
			{
				ArrayList lDllFiles = new ArrayList();
				foreach(Assembly lAssembly in domain.GetAssemblies())
				{
					lDllFiles.Add(lAssembly);
				}
				
				return (Assembly[])lDllFiles.ToArray(typeof(Assembly));
			}
		}
		#endregion
		#region Create
		/// <summary>
		/// A null pSetUp gets a default setup rooted in the production folder. Every exception
		/// inside the try is swallowed and null is returned, so callers must check the result for
		/// null. The current directory is restored after the try in both the success and failure
		/// cases.
		/// </summary>
		public static AppDomainRemoter Create(AppDomainSetup pSetUp)
		{
			//remember current folder:
			string lCurrentFolder = System.Environment.CurrentDirectory;
			System.Environment.CurrentDirectory = ConfigurationBase.PInstance.PProdFolder.FullName;
			
			//check Setup
			AppDomainSetup lSetup = pSetUp;
			if (lSetup == null)
			{
				lSetup = new AppDomainSetup();
				lSetup.ApplicationBase = ConfigurationBase.PInstance.PProdFolder.FullName;
				lSetup.PrivateBinPath = ConfigurationBase.PInstance.PProdFolder.FullName;
				lSetup.ShadowCopyFiles = "true";
			}

			AppDomainRemoter lRemoter = null;
			try
			{
				System.Type lType					= typeof(AppDomainRemoter);
				string lAssemblyFile				= Path.GetFileName(lType.Assembly.Location) ;
				// The current tick count is appended to ApplicationName so that repeated calls
				// produce different domain names.
				AppDomain lDomain					= AppDomain.CreateDomain(lSetup.ApplicationName + DateTime.Now.Ticks,null,lSetup);

				//Verify Setup
				AppDomainSetup lDumpSetup			= lDomain.SetupInformation;
				string lDumpBase					= lDomain.BaseDirectory;
				lDumpBase							= lDomain.RelativeSearchPath;

				//set value in new created domain. 
                //Run Instance from new domain
				lRemoter							= (AppDomainRemoter)lDomain.CreateInstanceFromAndUnwrap(lAssemblyFile, lType.FullName);
			
				// The domain handle is stored on the returned instance, and LoadAssembly,
				// PAssemblies and UnLoad all depend on it.
				lRemoter.domain						= lDomain;

				try
				{
					foreach(Assembly lAss in lDomain.GetAssemblies())
					{
						string lDumpAssname			= lAss.FullName;
					}
				}
				catch
				{}
				
			}
			catch
			{
			}
			
			//back to normal
			System.Environment.CurrentDirectory	= lCurrentFolder;


			return lRemoter;
		}
		#endregion
		#region LoadAssembly
		/// <summary>
		/// Requires a domain from Create. Every call attaches two new watchers to fsw_Changed, one
		/// on the production folder and one on the assembly's own folder, both limited to Changed
		/// events on *.dll files.
		/// </summary>
		public Assembly LoadAssembly(string pPath)
		{
			//remember current folder:
			string lCurrentFolder				= System.Environment.CurrentDirectory;
			System.Environment.CurrentDirectory = Path.GetDirectoryName(pPath);

			try
			{
				foreach(Assembly lAss in domain.GetAssemblies())
				{
					string lDumpAssname			= lAss.FullName;
				}
			}
			catch
			{
			}

			AppDomainSetup lDumpSetup			= domain.SetupInformation;
			string lDumpBase					= domain.BaseDirectory;

			AssemblyName lAssemblyName			= new AssemblyName();
			// ReadFile has already closed the file before Load runs, so the domain holds no open
			// handle to pPath.
			Assembly lAssembly					= domain.Load(ReadFile(pPath));

			try
			{
				foreach(Assembly lAss in domain.GetAssemblies())
				{
					string lDumpAssname			= lAss.FullName;
				}
			}
			catch
			{
			}

			FileSystemWatcher lFswView			= new FileSystemWatcher();
			lFswView.Filter						= "*.dll";
			lFswView.Changed					+= new FileSystemEventHandler(fsw_Changed);

			lFswView.Path						= ConfigurationBase.PInstance.PProdFolder.FullName;
            lFswView.EnableRaisingEvents = true;

			FileSystemWatcher lFsw				= new FileSystemWatcher();
			lFsw.Filter							= "*.dll";
			lFsw.Changed						+= new FileSystemEventHandler(fsw_Changed);
			//watch all files in the directory for changes:
			lFsw.Path							= Path.GetDirectoryName(pPath);
			lFsw.EnableRaisingEvents			= true;

			//back to normal
			System.Environment.CurrentDirectory	= lCurrentFolder;

			return lAssembly;
		}
		#endregion
		#region ReadFile
		/// <summary>
		/// Loads the bytes of a file into RAM.
		/// </summary>
		/// <param name="pFilename">Path to the file</param>
		/// <returns>A ByteArray of the whole file, or an empty array if the file could not be read</returns>
		private byte[] ReadFile(string pFilename)
		{
			FileStream fileStream					= null;
			try
			{
				fileStream							= new FileStream(pFilename, FileMode.Open, FileAccess.Read);
				// The buffer is sized to the whole file, so a single Read is expected to fill it.
				byte[] cache						= new byte[fileStream.Length];
				fileStream.Read(cache, 0, cache.Length);
				return cache;
			}
			catch
			{
				//File access denied
			}
			finally
			{
				if(fileStream != null)
				{
					fileStream.Close();
				}
			}

			// Reached only when opening or reading throws.
			return new byte[0];
		}
		#endregion
		#region fsw_Changed
		private void fsw_Changed(object sender, FileSystemEventArgs e)
		{
			// The flag is set only for paths found in pathList, and nothing in this class ever
			// resets it to false.
			if(pathList.Contains(e.FullPath))
			{
				newFilesDetected					= true;
			}

		}
		#endregion
		#region UnLoad
		/// <summary>
		/// The field is cleared before the unload, so a second call, including the one from the
		/// finalizer, returns early.
		/// </summary>
		public void UnLoad()
		{
			if (domain == null)
				return;
			
			AppDomain lDomain = domain;
			domain = null;
			AppDomain.Unload(lDomain);
		}
		#endregion

		#region Class Members
		private static readonly object padlock		= new object();

		//list of path.... Not yet used.
		private ArrayList pathList					= new ArrayList();
		private FileSystemWatcher fsw				= new FileSystemWatcher();

		private AppDomain domain					= null;


		private bool newFilesDetected				= false;
		#endregion
	}
}
