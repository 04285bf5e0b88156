/*
 * Registers each file in the work data Fonts folder with GDI for the current session. It also
 * converts Font objects to and from strings through the Font TypeConverter. When input is empty or
 * the conversion throws, it falls back to an empty string or an 8.25 point Tahoma font.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Ch.QuaroRa {
/// <summary>
/// Summary description for FontHandler.
/// </summary>
public class FontHandler {
	[DllImport("gdi32.dll", EntryPoint = "AddFontResourceW", SetLastError = true)]
    private static extern int AddFontResource(string pOtf);

	public static void InstallFonts(){
        string fontFolder = Path.Combine(ConfigurationBase.PInstance.PWorkDataFolder.FullName,"Fonts");
        if(Directory.Exists(fontFolder)){
            DirectoryInfo di = new DirectoryInfo(fontFolder);
            // The *.* pattern passes every file in the folder to AddFontResource, whatever its
            // extension.
            FileInfo[] files = di.GetFiles("*.*");
            foreach(FileInfo fi in files){
                try{
                    AddFontResource(fi.FullName);
				}catch(Exception ex){
					string t = ex.Message;
					t = (t == null) ? "" : t;
                }
            }
        }
    }
    public static string FontToString(Font pFont){
        string ret    = "";
        if(StringHandler.IsFilled(pFont)){
            TypeConverter c = TypeDescriptor.GetConverter(typeof(Font));
            try{
                 ret = c.ConvertToString(pFont);
			}catch{}
        }
        return ret;
    }
    public static Font StringToFont(string pFont){
        Font ret    = new Font("Tahoma",8.25f);
        if(StringHandler.IsFilled(pFont)){
            TypeConverter c = TypeDescriptor.GetConverter(typeof(Font));
            try{
                 // ConvertFromString accepts the format that ConvertToString writes, so strings
                 // made by FontToString round-trip here.
                 ret = (Font)c.ConvertFromString(pFont);
			}catch{}
        }
        return ret;
    }
}
}
