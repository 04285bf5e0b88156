namespace Ch.Norrolix.Services
{
	/// <summary>
	/// A document of an object as the AL service hands it back after writing it to a folder; PName
	/// is the file name in that folder.
	/// </summary>
	public class FileObjekt
	{
		private string name = "";

		public FileObjekt(string pName)
		{
			name = pName;
		}

		public string PName
		{
			get { return name; }
			set { name = value; }
		}
	}
}
