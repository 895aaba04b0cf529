/*
 * Writes and reads the game's binary save files with BinaryFormatter. Three slot classes each own
 * one fixed file holding a SaveData, and GLOptions owns a profile file holding a SaveOptions,
 * whose values all live in the static saveslotinfo. Every reader and writer installs
 * VersionDeserializationBinder, which limits the types a file may name to those defined in the
 * executing assembly. The parameterless methods use each class's public static path, so
 * reassigning that field redirects them. loadingscript maps saveslotinfo.savenumber 1, 2 and 3 to
 * SaveLoad, SaveLoad2 and SaveLoad3.
 */
using UnityEngine;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System;
using System.Runtime.Serialization;
using System.Reflection;


/// <summary>
/// Resolves each type named in a save stream against the executing assembly, whatever assembly the
/// stream recorded.
/// </summary>
public sealed class VersionDeserializationBinder : SerializationBinder 
{
    public override Type BindToType( string assemblyName, string typeName )
    {
        // A null or empty name skips straight to the exception below.
        if ( !String.IsNullOrEmpty( assemblyName ) && !String.IsNullOrEmpty( typeName ) )  
        {
            Type typeToDeserialize = null;

            Assembly gameAssembly = Assembly.GetExecutingAssembly();
            // The recorded assembly name is replaced, so a file written by a build whose assembly
            // has a different full name still resolves; the type name itself must still match
            // exactly.
            assemblyName = gameAssembly.FullName;

            // The following line of code returns the type. 
            typeToDeserialize = Type.GetType( String.Format( "{0}, {1}", typeName, assemblyName ) );

            // Type.GetType returns null when the name is not found, and the assembly check rejects
            // a type found anywhere else, so any name that is not a type defined in the game
            // assembly ends at the throw.
            if ( typeToDeserialize != null && typeToDeserialize.Assembly == gameAssembly )
            {
                return typeToDeserialize;
            }
        }

        throw new SerializationException( String.Format( "Type not allowed in save data: {0}", typeName ) );
    }
}

/// <summary>
/// Carrier for the options profile: it has no fields of its own, so serializing it copies the
/// static saveslotinfo values out and deserializing writes them back.
/// </summary>
[Serializable]
public class SaveOptions : ISerializable
{
	//For Options
	public SaveOptions()
	{
	}

	/// <summary>
	/// BinaryFormatter calls this on load. Each GetValue throws SerializationException if its key
	/// is absent, so a profile missing any of these twelve keys fails to load, with the keys read
	/// before it already applied.
	/// </summary>
	public SaveOptions(SerializationInfo info, StreamingContext ctxt)
	{
		saveslotinfo.soundvolume = (float)info.GetValue("soundvolume", typeof(float));
		saveslotinfo.autosavesetup = (int)info.GetValue("autosavesetup", typeof(int));
		saveslotinfo.musicvolume = (int)info.GetValue("musicvolume", typeof(int));
		saveslotinfo.savedays1 = (int)info.GetValue("savedays1", typeof(int));
		saveslotinfo.savecash1 = (int)info.GetValue("savecash1", typeof(int));
		saveslotinfo.savenick1 = (string)info.GetValue("savenick1", typeof(string));
		saveslotinfo.savedays2 = (int)info.GetValue("savedays2", typeof(int));
		saveslotinfo.savecash2 = (int)info.GetValue("savecash2", typeof(int));
		saveslotinfo.savenick2 = (string)info.GetValue("savenick2", typeof(string));
		saveslotinfo.savedays3 = (int)info.GetValue("savedays3", typeof(int));
		saveslotinfo.savecash3 = (int)info.GetValue("savecash3", typeof(int));
		saveslotinfo.savenick3 = (string)info.GetValue("savenick3", typeof(string));
	}

	/// <summary>
	/// Key names and value types here must match the constructor above; soundvolume is stored as a
	/// float and the other numbers as int.
	/// </summary>
	public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
	{
		info.AddValue("soundvolume", saveslotinfo.soundvolume);
		info.AddValue("autosavesetup", saveslotinfo.autosavesetup);
		info.AddValue("musicvolume", saveslotinfo.musicvolume);
		info.AddValue("savedays1", saveslotinfo.savedays1);
		info.AddValue("savecash1", saveslotinfo.savecash1);
		info.AddValue("savenick1", saveslotinfo.savenick1);
		info.AddValue("savedays2", saveslotinfo.savedays2);
		info.AddValue("savecash2", saveslotinfo.savecash2);
		info.AddValue("savenick2", saveslotinfo.savenick2);
		info.AddValue("savedays3", saveslotinfo.savedays3);
		info.AddValue("savecash3", saveslotinfo.savecash3);
		info.AddValue("savenick3", saveslotinfo.savenick3);
	}
}

/// <summary>
/// Slot 1 save file.
/// </summary>
public class SaveLoad
{
	/// <summary>
	/// A relative path, so it resolves against the process's current directory.
	/// </summary>
	public static string currentFilePath = "save.data";
	
	public static void Save()
	{
		Save(currentFilePath);
	}

	public static void Save(string filePath)
	{
		var data = new SaveData();
		
		// FileMode.Create overwrites an existing slot file.
		Stream stream = File.Open(filePath, FileMode.Create);
		var bin = new BinaryFormatter();
		
		//added serialization binder to try to fix the windows version error problem
		bin.Binder = new VersionDeserializationBinder();
		
		bin.Serialize(stream, data);
		stream.Close();
	}
	
	public static void Load()
	{
		Load(currentFilePath);
	}
	
	public static void Load(string filePath)
	{
		var data = new SaveData();
		
		// FileMode.Open throws FileNotFoundException when this slot's file does not exist.
		Stream stream = File.Open(filePath, FileMode.Open);
		var bin = new BinaryFormatter();
		

		bin.Binder = new VersionDeserializationBinder();
		
		
		// The cast throws InvalidCastException if the file's root object is not a SaveData.
		data = (SaveData) bin.Deserialize(stream);
		
		stream.Close();
	}
}

/// <summary>
/// Same as SaveLoad, for slot 2 and its own file.
/// </summary>
public class SaveLoad2
{
	public static string currentFilePath3 = "save2.data";
	
	public static void Save2()
	{
		Save2(currentFilePath3);
	}
	
	public static void Save2(string filePath)
	{
		var data = new SaveData();
		
		Stream stream = File.Open(filePath, FileMode.Create);
		var bin = new BinaryFormatter();
		
		//added serialization binder to try to fix the windows version error problem
		bin.Binder = new VersionDeserializationBinder();
		
		bin.Serialize(stream, data);
		stream.Close();
	}
	
	public static void Load2()
	{
		Load2(currentFilePath3);
	}
	
	public static void Load2(string filePath)
	{
		var data = new SaveData();
		
		Stream stream = File.Open(filePath, FileMode.Open);
		var bin = new BinaryFormatter();
		

		bin.Binder = new VersionDeserializationBinder();
		
		
		data = (SaveData) bin.Deserialize(stream);
		
		stream.Close();
	}
}

/// <summary>
/// Same as SaveLoad, for slot 3 and its own file.
/// </summary>
public class SaveLoad3
{
	public static string currentFilePath4 = "save3.data";
	
	public static void Save3()
	{
		Save3(currentFilePath4);
	}
	
	public static void Save3(string filePath)
	{
		var data = new SaveData();
		
		Stream stream = File.Open(filePath, FileMode.Create);
		var bin = new BinaryFormatter();
		
		//added serialization binder to try to fix the windows version error problem
		bin.Binder = new VersionDeserializationBinder();
		
		bin.Serialize(stream, data);
		stream.Close();
	}
	
	public static void Load3()
	{
		Load3(currentFilePath4);
	}
	
	public static void Load3(string filePath)
	{
		var data = new SaveData();
		
		Stream stream = File.Open(filePath, FileMode.Open);
		var bin = new BinaryFormatter();
		

		bin.Binder = new VersionDeserializationBinder();
		
		
		data = (SaveData) bin.Deserialize(stream);
		
		stream.Close();
	}
}

/// <summary>
/// LoadOptions fills saveslotinfo from the profile file; SaveOptions writes its current values
/// back.
/// </summary>
public class GLOptions
{
	public static void LoadOptions()
	{
		LoadOptions(currentFilePath2);
	}
	
	public static void LoadOptions(string filePath)
	{
		var data = new SaveOptions();
		
		Stream stream = File.Open(filePath, FileMode.Open);
		var bin = new BinaryFormatter();
		
		bin.Binder = new VersionDeserializationBinder();
		
		data = (SaveOptions) bin.Deserialize(stream);
		
		stream.Close();
	}
	
	public static void SaveOptions()
	{
		SaveOptions(currentFilePath2);
	}
	
	public static void SaveOptions(string filePath)
	{
		var data = new SaveOptions();
		
		// Creates or truncates the profile, so every save writes all twelve keys from
		// saveslotinfo.
		Stream stream = File.Open(filePath, FileMode.Create);
		var bin = new BinaryFormatter();
		
		//added serialization binder to try to fix the windows version error problem
		bin.Binder = new VersionDeserializationBinder();
		
		bin.Serialize(stream, data);
		stream.Close();
	}
	
	/// <summary>
	/// Static field initializers run before the class is first used, so declaring this after the
	/// methods is fine.
	/// </summary>
	public static string currentFilePath2 = "myprofile.data";
}
