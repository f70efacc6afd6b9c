/*
 * A dialog that lists the settings files in a folder and returns the one the user picks. The
 * caller sets Directory before showing it. On Load, InitializeGrid scans that folder. It reads
 * each file's first two serialized objects (a version object, then a header array) through
 * SettingsFileBinder. A file is listed only when its header count matches the count from
 * DbHandler. Double-click or OK then writes the chosen full path to Filename.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using TalroRen.Charting;

namespace TalroRen
{
	public partial class LoadSetting : BasicDll.Model.RestorableForm
	{
		string _sDirectory;
		string _sFilename;
		/// <summary>
		/// Filled by InitializeGrid and bound as the grid's DataSource; the grid's columns take
		/// their names from SelectedSettingsFile's properties.
		/// </summary>
		System.Collections.Generic.List<SelectedSettingsFile> _sFiles;
		
		public string Directory
		{
			get {return _sDirectory;}
			set {_sDirectory = value;}	
		}
		
		public string Filename
		{
			get {return _sFilename;}
			set {_sFilename = value;}	
		}
		
		public LoadSetting()
		{
			// The InitializeComponent call is required for Windows Forms designer support.
			try
			{
				InitializeComponent();
			
				_sFiles = new System.Collections.Generic.List<SelectedSettingsFile>();
			}
			catch (Exception e)
			{
				System.Windows.Forms.MessageBox.Show(e.ToString(),Properties.Resources.Error,System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}			
		
		void InitializeGrid()
		{
			try
			{
				SelectedSettingsFile file;
				
				// _sDirectory must be set before Load runs, because a null path throws here. A
				// missing folder is created, so it shows as an empty grid.
				DirectoryInfo dir = new DirectoryInfo(_sDirectory);
				if (!dir.Exists)
				{
					dir.Create();
				}
				
				FileInfo[] ff = dir.GetFiles();
				foreach (FileInfo f in ff)
				{
					using (Stream stream = new FileStream(f.FullName, FileMode.Open, FileAccess.Read))
					{
						BinaryFormatter bf = new BinaryFormatter();
						// The binder rejects unlisted types before any object is built; that throw
						// lands in the catch blocks below and the file is skipped.
						bf.Binder = new SettingsFileBinder();
						
						SerializeFileVersionInfo version;
						try
						{
							// A file whose first object is some other allowed type gives null and
							// is dropped without an error.
							version = bf.Deserialize(stream) as SerializeFileVersionInfo;
						}
						catch (Exception)
						{
							//not a readable settings file, skip file:
							continue;
						}
						if (version != null)
						{
							SerializeHeaderInfo[] headerArray;
							try
							{
								// Reads on from where the version object ended in the same stream,
								// so this order must match the writer's.
								headerArray = bf.Deserialize(stream) as SerializeHeaderInfo[];
							}
							catch (Exception)
							{
								//not a readable settings file, skip file:
								continue;
							}
							stream.Close();
							if (headerArray != null)
							{
								SerializeHeaderInfo[] cSerHeaderArray = DB.DbHandler.Instance.GetSerializeHeader();
								// Only the counts are compared: a file with 5 headers is listed
								// against 5 current headers even if their contents differ.
								if (headerArray.Length != cSerHeaderArray.Length)
								{
									//not same, skip file:
									continue;
								}
								file = new SelectedSettingsFile();
								file.sName = f.Name;
								file.sDirectory = f.DirectoryName;
								_sFiles.Add(file);
							}
						}
					}		
				}			
				
				gridControlFiles.DataSource = _sFiles;
				// Column keys are the property names of SelectedSettingsFile; renaming those
				// properties breaks these lookups.
				this.gridViewFiles.Columns["sDirectory"].Visible = false;
				this.gridViewFiles.Columns["sName"].Caption = Properties.Resources.Filename;
				this.gridViewFiles.OptionsDetail.EnableMasterViewMode = false;
				this.gridViewFiles.BestFitColumns();
			}
			catch (Exception)
			{
				// An exception that ends the scan reaches LoadSettingLoad, which
				// shows it; the grid is then not bound.
				throw;
			}
		}
		
		void GridControlFilesDoubleClick(object sender, EventArgs e)
		{
			try
			{
				// With no focused row, GetRow gives null and reading sDirectory throws. The
				// message box then shows and the form stays open, because DialogResult is never
				// set.
				_sFilename = System.IO.Path.Combine(((SelectedSettingsFile)gridViewFiles.GetRow(gridViewFiles.FocusedRowHandle)).sDirectory, 
				                                    ((SelectedSettingsFile)gridViewFiles.GetRow(gridViewFiles.FocusedRowHandle)).sName);
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
				this.Close();
			}
			catch (Exception e1)
			{
				System.Windows.Forms.MessageBox.Show(e1.ToString(),Properties.Resources.Error,System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}
		
		void LoadSettingLoad(object sender, EventArgs e)
		{
			try
			{
				this.Icon = NAMING.ICON;
				
				InitializeGrid();
			}
			catch (Exception e1)
			{
				System.Windows.Forms.MessageBox.Show(e1.ToString(),Properties.Resources.Error,System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// The designer sets this button's DialogResult to OK, so the form still closes with OK
		/// after a failure here, leaving Filename as it was.
		/// </summary>
		void BtnOkClick(object sender, EventArgs e)
		{
			try
			{
				_sFilename = System.IO.Path.Combine(((SelectedSettingsFile)gridViewFiles.GetRow(gridViewFiles.FocusedRowHandle)).sDirectory, 
				                                    ((SelectedSettingsFile)gridViewFiles.GetRow(gridViewFiles.FocusedRowHandle)).sName);
			}
			catch (Exception e1)
			{
				System.Windows.Forms.MessageBox.Show(e1.ToString(),Properties.Resources.Error,System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}
		
		void LoadSettingFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			try
			{
				// Persists LoadSettingWindowRestoreSettings, which the designer binds to
				// WindowRestoreState with OnPropertyChanged updates.
				Properties.Settings.Default.Save();
			}
			catch (Exception e1)
			{
				System.Windows.Forms.MessageBox.Show(e1.ToString(),Properties.Resources.Error,System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// Restricts deserialization of settings and analysis files to the application's own types,
		/// those of its base library (the saved tree nodes) and plain data types.
		/// </summary>
		internal sealed class SettingsFileBinder : System.Runtime.Serialization.SerializationBinder
		{
			public override Type BindToType(string assemblyName, string typeName)
			{
				// With throwOnError false, an unresolvable name gives null and is refused like a
				// disallowed type.
				Type type = Type.GetType(typeName + ", " + assemblyName, false);
				if (type == null || !IsAllowed(type))
				{
					throw new System.Runtime.Serialization.SerializationException("Type not allowed in settings or analysis file: " + typeName);
				}
				return type;
			}
			
			/// <summary>
			/// Checks recursively: List&lt;string[]&gt; passes (System.Collections.Generic from the
			/// core assembly → string[] → string), while a generic argument such as Stream makes
			/// the whole type fail.
			/// </summary>
			static bool IsAllowed(Type type)
			{
				if (type.IsArray)
				{
					return IsAllowed(type.GetElementType());
				}
				if (type.Assembly == typeof(LoadSetting).Assembly || type.Assembly == typeof(BasicDll.Model.TreeViewSerializer).Assembly)
				{
					return true;
				}
				if (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
				    || type == typeof(DateTime) || type == typeof(TimeSpan) || type == typeof(Guid) || type == typeof(System.Drawing.Color))
				{
					return true;
				}
				if (type.IsGenericType && type.Assembly == typeof(object).Assembly && type.Namespace == "System.Collections.Generic")
				{
					foreach (Type arg in type.GetGenericArguments())
					{
						if (!IsAllowed(arg))
						{
							return false;
						}
					}
					return true;
				}
				return false;
			}
		}
	}
}
