/*
 * Runs as a command-line tool that either writes a setup INI file of fixed label values or copies
 * that file into a folder under the label directory, depending on the first argument. Both actions
 * climb from the current directory to the nearest ancestor folder named LabelName and build their
 * paths from that folder and its parent, so the create action must run before the copy action has
 * a file to copy.
 */
using System;
using System.IO;
using Util;

namespace CreateIni
{
	public static class CreateIni
    {
        static string LabelId
        {
            get
            {
                return "1000";
            }
        }

        public static string LabelName
    {
        get
        {
            return "Shield Antivirus";
        }
    }

               
               
               
                static string CompanyName
                {
                    get
                    {
                        // Custom1 is fixed at 4, so this returns the second name; null or any
                        // value outside 0 to 7 gives null, which is then passed to WriteValue.
                        switch (Custom1)
                        {
                            case 0:
                            case 1:
                            case 2:
                            case 3:
                            case 6:
                            case 7:
                                return "LandeVo";
                            case 4:
                            case 5:
                                return "EvdeVik";
                            default:
                                return null;

                        }
                    }
                }



                static string BackofficeLink
                {
                    get
                    {
                        return "http://backoffice.example/antivirus/antivirus.php";
                    }
                }

                static string BugReportLink
                {
                    get
                    {
                        return "http://backoffice.example/antivirus/antivirusb.php";

                    }
                }

                static string DatebaseUpdateCheck
                {
                    get
                    {
                        return "http://backoffice.example/dbvercheck/check.php";
                    }
                }




                static int? Custom1
                {
                    get
                    {
                        return 4;
                    }
                }
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			try
			{
				// With no arguments the program exits silently; an unmatched first argument also
				// does nothing, since only exact, case-sensitive matches on args[0] are acted on.
				if (args == null || args.Length == 0)
				{
					return;
				}
				if (args[0] == "createlabelsetupini")
				{
					CreateLabelSetupIniFile();
				}
				if (args[0] == "copy")
				{
					CopyLabelSetupIniFile();
				}

			}
			catch (Exception Ex)
			{
				// Catches failures from the create action; the copy action shows its own message
				// because it handles its exceptions itself.
				System.Windows.Forms.MessageBox.Show("Failed to create file LabelSetup.ini!!!" + Ex.Message, "Important Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);

			}
		}
				
		/// <summary>
		/// Example: with current directory C:\a\&lt;LabelName&gt;\bin, the label folder is
		/// C:\a\&lt;LabelName&gt;, the root is C:\a, and the six keys go into the SETUP section of
		/// C:\a\avsolution\INIFiles\LabelSetup.ini.
		/// </summary>
		static void CreateLabelSetupIniFile()
		{
			DirectoryInfo dirClientPath = new DirectoryInfo(Directory.GetCurrentDirectory());

			string ParentPath = GetParent(dirClientPath.FullName, LabelName);
			string dirRootPath = Path.GetDirectoryName(ParentPath);

			IniFile objIniFile = new IniFile(dirRootPath + "\\avsolution\\INIFiles\\LabelSetup.ini");

			objIniFile.WriteValue("LabelId", LabelId, "SETUP");			
			objIniFile.WriteValue("LabelName", LabelName, "SETUP");
			objIniFile.WriteValue("CompanyName", CompanyName, "SETUP");
			objIniFile.WriteValue("BackofficeLink", BackofficeLink, "SETUP");
			objIniFile.WriteValue("BugReportLink", BugReportLink, "SETUP");
			objIniFile.WriteValue("DatebaseUpdateCheck", DatebaseUpdateCheck, "SETUP");
		}
		/// <summary>
		/// Walks upward one parent per call and compares only ancestor names, never the starting
		/// folder itself, using case-sensitive equality; returns null once the drive root is
		/// reached without a match.
		/// </summary>
		static string GetParent(string path, string parentName)
		{
			DirectoryInfo dirInfo = new DirectoryInfo(path);
			if (dirInfo.Parent == null)
			{
				return null;
			}
			if (dirInfo.Parent.Name == parentName)
			{

				return dirInfo.Parent.FullName;
			}

			return GetParent(dirInfo.Parent.FullName, parentName);
		}
		static void CopyLabelSetupIniFile()
		{
			DirectoryInfo dirClientPath = new DirectoryInfo(Directory.GetCurrentDirectory());

			string ParentPath = GetParent(dirClientPath.FullName, LabelName);
			string dirRootPath = Path.GetDirectoryName(ParentPath);

			// Despite its name, this is the destination folder, CommonDLL inside the label folder.
			string SourcePath = ParentPath + "\\CommonDLL";
			string destFile = Path.Combine(SourcePath, "LabelSetup.ini");

			try
			{

				// Reads from the same path CreateLabelSetupIniFile writes to, and the third
				// argument overwrites any existing copy.
				System.IO.File.Copy(dirRootPath + "\\avsolution\\INIFiles\\LabelSetup.ini", destFile, true);
			}
			catch (Exception Ex)
			{
				System.Windows.Forms.MessageBox.Show("Failed to copy file LabelSetup.ini!!!" + Ex.Message, "Important Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
			}
		}
	}
}
