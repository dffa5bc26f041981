namespace VeldaVel.AutoUpdate
{
	// One file of the remote file list.
	public class DownloadInfo
	{
		public string fileName;	// path under the resource root
		public string hash;	// lowercase MD5
		public int nSize;
		public Version version;
	}
}
