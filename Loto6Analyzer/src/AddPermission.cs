//======================================================================================================
// ex09_05\AddPermission\AddPermission.cs
//======================================================================================================
using System.IO;
using System.Collections;
using System.Windows.Forms;
using System.Configuration.Install;
using System.Security.AccessControl;

/// <summary>
/// Installer step that, after the base install, gives the Users group Write access to the folder
/// holding the installed assembly, inherited by its files and subfolders. It reads the folder path
/// from the install context, loads the directory's ACL, adds the allow rule and writes the ACL
/// back, showing message boxes before the change and on failure.
/// </summary>
[System.ComponentModel.RunInstaller(true)]
public class AddPermission : System.Configuration.Install.Installer {

    public override void Install(IDictionary stateSaver) {

        base.Install(stateSaver);

        // Starts empty so the error message can still be built if the path lookup throws.
        string instFolderLocation = "";

        try {
            // --- 親ディレクトリ情報と DirectoryInfo オブジェクトを取得
            instFolderLocation = Path.GetDirectoryName(Context.Parameters["assemblypath"]);
            DirectoryInfo dirInfo = new DirectoryInfo(instFolderLocation);
            MessageBox.Show("ディレクトリ[" + instFolderLocation + "]に書き込み許可を付与します。\n");
            
            // --- アクセス制御情報を取得
            DirectorySecurity sec = dirInfo.GetAccessControl();

            // --- アクセス制御情報を作成し、DirectoryInfo の情報を更新
            FileSystemAccessRule rule = new FileSystemAccessRule("Users",
                                                            FileSystemRights.Write,
                                                            InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit,
                                                            PropagationFlags.None,
                                                            AccessControlType.Allow);

            // Changes only the in-memory ACL until it is written back to the directory on the next
            // line.
            sec.AddAccessRule(rule);
            dirInfo.SetAccessControl(sec);
        }
        catch (System.Exception exc) {
            // The exception is caught and not rethrown, so Install returns normally and a failed
            // permission change does not fail the install.
            MessageBox.Show("ディレクトリ[" + instFolderLocation + "]の書き込み許可の付与に失敗しました。\n" +
                            exc.ToString(), "Error");
        }
    }
}
