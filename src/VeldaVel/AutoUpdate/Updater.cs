/*
 * Runs an app update as one MonoBehaviour state machine: StartUpdate starts a version check
 * through a coroutine task, then outside tasks call back into the public Begin/On methods for
 * either an APK download and install or a patch-file download. CheckDownload feeds the _toDownload
 * queue into DownloadingMgr sessions and runs again after every success or failure, until the
 * queue drains or errors pile up. Progress comes from WWW progress fractions scaled by byte sizes,
 * and the listener gets a tick at most once per second. Local state lives in text files under
 * UpdateCfg's target path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine;
using VeldaVel.Res;
using VeldaVel.Util;
using VeldaVel.Log;
using VeldaVel.Struct;

namespace VeldaVel.AutoUpdate
{
	public class Updater : MonoBehaviour
	{
		/// <summary>
		/// Limit on failed downloads in a row; any successful download resets the count to zero.
		/// </summary>
		private const int MAX_ERROR_TIMES = 9;

		public const string LOCAL_DVERSIONINI = @"localpatch.ini";
		private const string LOCAL_PATCHINI = @"localfiles.ini";
		public const string LOCAL_BAK_PATCHINI = @"localfiles.bak";
		public const string LOCAL_BAK_RESINIT = @"localres.bak";
		/// <summary>
		/// Log of finished downloads, one "hash,name" line each; when the update ends it is renamed
		/// over LOCAL_PATCHINI.
		/// </summary>
		private const string downloadingFile = @"downloading.ini";

		#region Embedded Types

		private delegate void InitLoadingFunc();
		private delegate void LineLoaded(string[] components);

		#endregion //Embedded Types

		#region Static-fields

		/// <summary>
		/// Set in Start, so It is null until this component's Start has run.
		/// </summary>
		private static Updater _instance;	//	static instance

		public static bool RepairMode = false;	// self check

		#endregion //Static-fields

		#region Fields

		public Version _apkServerVersion = new Version();
		public Version remoteDataVersion = new Version();

		private enumState _state;
			
		public int apkSize = 27799729;
		public int _nTotalPatchSize = 0;
		public int _nPatchNum = 0;
		public int _nPatchDownloaded = 0;
		public int _nSizeDownloaded = 0;
		public int nCurStepSize = 0;
		public string remotePatchIniMD5 = string.Empty;

		//UnityEngine.WWW request
		private WWW _wwwCurStep;
		/// <summary>
		/// Collects byte deltas each frame from both the single-step WWW and the download sessions.
		/// </summary>
		DownloadSpeed _speed = new DownloadSpeed();
		DownloadingMgr _downloadingMgr = new DownloadingMgr();
		
		bool _bUnziping;
		float _fUnzipingProgress;
		/// <summary>
		/// Raised by OnDownloadError and cleared by OnOneDownloadOver and StartUpdate.
		/// </summary>
		int _iErrorTimes;	//	Error Times
		
		/// <summary>
		/// Previous step WWW and its progress, used by CaluDownloaded to turn progress fractions
		/// into per-frame byte deltas.
		/// </summary>
		WWW _lastStep;
		float _lastProgress;
		float _lastUpdateTick;

		#region from Patch_msg

		//these patches need to	be Downloaded
		public List<DownloadInfo> _toDownload;

		DownloadInfo _curDownloading = null;

		/// <summary>
		/// Installed file name mapped to hash, from localfiles.ini.
		/// </summary>
		Dictionary<string, string>	_localFileHash = new Dictionary<string, string>();
		/// <summary>
		/// Starts as every file in localfiles.ini; names removed through RemoveFromDeleteList
		/// survive, and DeleteOldFiles deletes the rest when the update ends.
		/// </summary>
		HashSet<string> _filesToDelete = new HashSet<string>();

		/// <summary>
		/// Final file name mapped to hash for files already fetched, from memory and from the
		/// downloading.ini log.
		/// </summary>
		Dictionary<string, string> _downloaded = new Dictionary<string, string>();	//	Download Successfully File

		#endregion //from Patch_msg

		public PlatformUpdater _platformUpdater = null;

		public bool bIsCancel;

		#endregion //Fields

		#region Properties

		public static Updater It { get { return _instance; } }	//	static instance

		#endregion //Properties

		public float GetSpeedK()
		{
			return _speed.GetSpeedK();
		}

		#region Somethings related with the status

		string _error = null;	//	Error When update

		/// <summary>
		/// Update Status
		/// </summary>
		public string error {
			get { return _error; }
		}

		/// <summary>
		/// Clear Error Times
		/// </summary>
		void ClearErrorTimes() {
			_iErrorTimes = 0;		
		}
		
		/// <summary>
		/// Error Add
		/// </summary>
		void IncErrorTimes() 
		{
			_iErrorTimes ++;
		}
		/// <summary>
		/// Reach Max Error Times
		/// </summary>
		bool IsReachMaxErrorTimes() {
			return _iErrorTimes >= MAX_ERROR_TIMES;
			
		}

		#endregion //Somethings related with the status

		#region public callback

		void Start()
		{
			_instance = this;
		}
		
		/// <summary>
		/// Returns the bytes fetched since the last call, taken from the change in the WWW progress
		/// fraction times nCurStepSize; for example, with a size of 1000 and progress moving from
		/// 0.1 to 0.3, it returns 200. A new WWW object counts its whole current progress once.
		/// </summary>
		float CaluDownloaded()
		{
			if(_wwwCurStep == null)
			{
				return 0;
			}

			float fDownloaded = 0;

			if(_lastStep == _wwwCurStep)
			{
				float fCurDownloaded = _wwwCurStep.progress - _lastProgress;

				fDownloaded = fCurDownloaded * nCurStepSize;
				
				_lastProgress = _wwwCurStep.progress;
			}
			else
			{
				_lastStep = _wwwCurStep;
				_lastProgress = _wwwCurStep.progress;
				fDownloaded = (_wwwCurStep.progress * nCurStepSize);
			}
			
			

			return fDownloaded;
		}

		void Update() {
			if (_wwwCurStep != null) {
				_speed.AddDownloaded (CaluDownloaded ());
			}

			if (_state == enumState.State_DownloadFiles) {
				_speed.AddDownloaded (_downloadingMgr.CaluDownloaded());
			}

			TryUpdateTick ();
		}

		/// <summary>
		/// Limits listener ticks to one per second of Time.time; StartUpdate resets _lastUpdateTick
		/// so the first tick is not delayed.
		/// </summary>
		void TryUpdateTick() {
			if (_listener == null) {
				return;
			}

			if (Time.time < _lastUpdateTick + 1) {
				return;
			}

			_lastUpdateTick = Time.time;

			_listener.OnUpdateTick ();
		}

		#endregion //public callback

		#region update over

		/// <summary>
		/// Deletes a leftover install.apk, creates the platform updater and reads the local data
		/// version. The zip code page has to be set before any archive is decoded.
		/// </summary>
		void Prepare() {
			ZipStrings.CodePage = Encoding.UTF8.CodePage;	//	Set decompress Zip encoding type before Decoding

			var apkTargetPath = UpdateCfg.It.GetTargetPath () + "install.apk";
			if(File.Exists(apkTargetPath)) {
				File.Delete(apkTargetPath);
			}
			
			_platformUpdater = new AndriodUpdater ();
			_platformUpdater.Init ();
			
			LoadLocalPatchIni();
		}
		#endregion
		
		#region update
			
		public void Cancel()
		{
			bIsCancel = true;
		}
		
		IUpdaterListener _listener = null;
		
		public void SetListener(IUpdaterListener l) {
			_listener = l;
		}
		
		/// <summary>
		/// Only runs from the UpdateApk, Failed or UpdateOver states. Calls Prepare before the
		/// counters are reset, and then starts the server-list step, which goes straight on to the
		/// version check.
		/// </summary>
		public void StartUpdate(){
			if( false == this.CanStartUpdate() )
			{
				return ;
			}

			Prepare();
			bIsCancel = false;
			
			_nPatchNum = 0;
			_nTotalPatchSize = 0;
			_nPatchDownloaded = 0;
			_nSizeDownloaded = 0;
			_lastUpdateTick = 0;
			
			ClearErrorTimes();
			
			BeginUpdateServerList();
		}
	
		public bool IsUpdateOver()
		{
			return _state == enumState.State_UpdateOver;
		}
		
		public string GetUpdateStateString()
		{
			return _state.ToString();
		}
		
		/// <summary>
		/// When no single-step WWW is set during a file download, progress comes from the session
		/// the download manager marks as the indicator.
		/// </summary>
		public float GetCurStepProgress()
		{	
			if (_state == enumState.State_UpdateApk || _state == enumState.State_DownloadFiles)
			{
				if(_wwwCurStep != null)
				{
					return _wwwCurStep.progress;
				} 
				else
				{
					return _downloadingMgr.GetIndicatorProgress();
				}
			}
			else
			{
				return 0;
			}
		}
		
		/// <summary>
		/// During a file download, returns downloaded bytes over total bytes; for example, 3 MB of
		/// 12 MB gives 0.25, and a total of zero gives 0. During an APK download it returns the WWW
		/// progress, and in every other state it returns 1.
		/// </summary>
		public float GetTotalProgress() {
			if(_state == enumState.State_DownloadFiles)
			{
				if(_nTotalPatchSize == 0) {
					return 0;
				}
				else
				{
					return _nSizeDownloaded / (float)_nTotalPatchSize;
				}
			}
			if(_state == enumState.State_UpdateApk)
			{
				if(_wwwCurStep != null)
				{
					return _wwwCurStep.progress;		
				} 
				else 
				{
					return 0;
				}
			}
			
			return 1;
		}
		
		public int GetTotalMax()
		{
			if(_state == enumState.State_DownloadFiles)
			{
				return _nPatchNum;
			}
			
			return 1;
		}
		
		public void SetState(enumState state)
		{
			_state = state;
		}
		
		public enumState GetState()
		{
			return _state;
		}
		
		public bool sureInstallApk()
		{
			return _state == enumState.State_NotifyInstallApk;
		}

		//	Cur Once Step Size
		//	Step:apk-downloading  file-checking
		public void SetCurStepSize(int nSize)
		{
			nCurStepSize = nSize;
		}


		//	Cur Once Step Wait WWW class response
		//	Step:apk-downloading  file-checking
		public void SetCurStepWWW(WWW www)
		{
			_wwwCurStep = www;	
		}

		public void SetDownloadWWW(int sessionIndex, WWW www, int size)
		{
			_downloadingMgr.SetWWW (sessionIndex, www, size);
		}
		
		//	Check Can start Update.
		public bool CanStartUpdate()
		{
			if(_state == enumState.State_UpdateApk
			   ||_state == enumState.State_Failed
			   ||_state == enumState.State_UpdateOver)
			{
				return true;
			}
			
			return false;
		}
		
		bool IsMoreToDownload() {
			return _toDownload != null && _toDownload.Count > 0;
		}

		/// <summary>
		/// Sets the state to Failed, which lets StartUpdate be called again.
		/// </summary>
		public void OnUpdateFailed(string error) {
			Log.Log.AutoUpdate.Print ("OnUpdateFailed:{0}", error);
			SetState(enumState.State_Failed);
			_error = error;
			
			if (_listener != null)
			{
				_listener.OnUpdateFailed();
			}
		}
		
		/// <summary>
		/// Moves the download log over localfiles.ini, writes the remote data version, then deletes
		/// old files that were not kept. The listener gets a final tick before OnUpdateOver and the
		/// sessions are cleared afterwards; passing true then starts the launcher.
		/// </summary>
		public void OnUpdateOver(bool isAllOver = false) {
			SetState (enumState.State_UpdateOver);
			SaveNewLocalini ();
			SaveLocalPatchIni ();
			DeleteOldFiles ();
			

			if (_listener != null) {
				_listener.OnUpdateTick ();
			}

			if (_listener != null) {
				_listener.OnUpdateOver ();
			}
			_downloadingMgr.Clear ();

			if (isAllOver) {
				CyriZoApp.It.InitLuncher();
			}
		}

		public void OnBeginUnzip()
		{
		}
		
		public void OnUnzipTick(float fProgress) {
		}
		
		public void OnEndUnzip()
		{
		}
			
		public void BeginUpdateServerList() {
			SetState(enumState.State_UpdateServerList);
			
			OnServerListUpdated();
		}
		
		public void OnServerListUpdated() {
			BeginCheckVersion ();
		}
		
		public void BeginCheckVersion() {
			SetState(enumState.State_CheckVersion);

			CoroutineDriver.It.AddTask (new TaskCheckVersion());
		}

		/// <summary>
		/// Sets the totals so that a single APK of apkSize bytes counts as the whole download; the
		/// download itself waits for ConfirmDownloadAPK.
		/// </summary>
		public void NotifyDownloadApk()
		{
			_nPatchNum = 1;
			_nPatchDownloaded = 0;
			_nSizeDownloaded = 0;
			_nTotalPatchSize = apkSize;
			
			SetCurStepSize(apkSize);
			
			if (_listener != null)
			{
				_listener.OnNotifyDownloadApk();
			}
		}

		public void ConfirmDownloadAPK()
		{
			_speed.Reset ();
			SetState (enumState.State_UpdateApk);
		}
		
		public void BeginInstallApk()
		{
			SetState (enumState.State_NotifyInstallApk);

			if (_listener != null)
			{
				_listener.OnNotifyInstallApk();
			}
		}
		
		/// <summary>
		/// Does nothing unless the install was first announced by BeginInstallApk. The state moves
		/// to UpdateOver before the platform install begins.
		/// </summary>
		public void ContinueInstallApk()
		{
			if (_state != enumState.State_NotifyInstallApk)
			{
				return;
			}

			SetState (enumState.State_UpdateOver);
			_platformUpdater.BeginUpdateInstallPackage ();
		}

		/// <summary>
		/// Reloads localfiles.ini and downloading.ini before the patch-list task starts, so that
		/// the task can compare hashes and skip files that were already downloaded.
		/// </summary>
		public void BeginReadPatchIni()
		{
			InitLocalFileList();
			SetState(enumState.State_ReadPatchIni);
			CoroutineDriver.It.AddTask (new TaskResPatchIni());
		}

		/// <summary>
		/// Takes ownership of the list as the download queue and adds up the file count and byte
		/// total. Nothing is fetched until ConfirmDownload is called, which the listener may do at
		/// once.
		/// </summary>
		public void BeginDownload(List<DownloadInfo> toDownload)
		{
			SetState(enumState.State_DownloadFiles);
			_toDownload = toDownload;

			_nPatchNum = 0;
			_nTotalPatchSize = 0;
			_nPatchDownloaded = 0;
			_nSizeDownloaded = 0;

			_downloadingMgr.Init ();
			
			foreach(DownloadInfo info in toDownload)
			{
				_nPatchNum ++;
				_nTotalPatchSize += info.nSize;
				Log.Log.AutoUpdate.Print ("to download:" + (info.version == null ? info.fileName : info.version.ToString()));
			}
			
			if (_listener != null)
			{
				_listener.OnNeedUpdate();
			}
		}

		public void ConfirmDownload() {
			_speed.Reset ();
            CheckDownload();
        }
		
		/// <summary>
		/// Fails only when the error limit is reached and no session is still running, so downloads
		/// already under way can finish first. Otherwise it fills every idle session from the
		/// queue, and it ends the update once the queue is empty and all sessions are idle.
		/// </summary>
		void CheckDownload()
		{
			if( true == IsReachMaxErrorTimes() && _downloadingMgr.IsAllIdle() )
			{
				OnUpdateFailed( "download error!" );
				return ;
			}
			
			while( !IsReachMaxErrorTimes() && _downloadingMgr.GetIdleNum() > 0 && IsMoreToDownload() ) {
				Debug.Log (_downloadingMgr.GetIdleNum () + " =====");
				DownloadNext();
			}


			if (true == _downloadingMgr.IsAllIdle() && IsMoreToDownload() == false)
			{
				OnUpdateOver (true);
			}
		}
		/// <summary>
		/// Takes the head of the queue only after a session index has been allocated, so an
		/// allocation of -1 leaves the item queued.
		/// </summary>
		void DownloadNext()
		{
			if( _toDownload.Count == 0 )
			{
				return ;
			}

			if (_downloadingMgr.GetIdleNum () == 0)
			{
				return;
			}

			int sessionIndex = _downloadingMgr.AllocDownloading();	// session index
			if (sessionIndex == -1) {
				return;
			}
			
			var next = _toDownload [0];
			_toDownload.RemoveAt (0);
			
			Debug.Log(next.fileName + "   " + next.version);
			
			TaskDownload downloadTask = new TaskDownload(next, sessionIndex);
			CoroutineDriver.It.StartCoroutine(downloadTask.execute());	
		}
		
		/// <summary>
		/// Reads the indicator flag before the session is freed and reused. Progress and the
		/// download log are updated before CheckDownload, so a follow-up OnUpdateOver sees the
		/// final counts.
		/// </summary>
		public void OnOneDownloadOver(DownloadInfo info, int sessionIndex) {
			
			bool isIndicator = sessionIndex == _downloadingMgr.GetIndicatorSession();
			Debug.Log("Download Over,session:,file:  " + sessionIndex + "  " + info.fileName);
			
			ClearErrorTimes();
			
			_nSizeDownloaded += info.nSize;
			_nPatchDownloaded ++;		
			
			SaveDownloaded(info);
			
			_downloadingMgr.FreeDownloading(sessionIndex);
			CheckDownload();
			
			if(_listener != null)
			{
				if(isIndicator)
				{
					_listener.OnUpdateTick();	
				}
			}
		}
		
		/// <summary>
		/// Puts the failed file back at the end of the queue to be retried after the others, and
		/// counts one error against the limit.
		/// </summary>
		public void OnDownloadError(DownloadInfo info, int sessionIndex) {
			Debug.Log( System.String.Format("Download Error,session:{0},file:{1}", sessionIndex, info.fileName) );
			
			IncErrorTimes();
			
			_downloadingMgr.FreeDownloading(sessionIndex);
			_toDownload.Add(info);
			CheckDownload();
		}
		#endregion //update
		
		


		#region local handles

		public void SaveLocalPatchIni()
		{
			var fileName = UpdateCfg.It.GetTargetPath() + LOCAL_DVERSIONINI;
			
			SimpleIniFile ini = new SimpleIniFile();
			
			ini.SetString("dataversion", remoteDataVersion.ToString());
			
			ini.Save(fileName);
		}
	
	/// <summary>
	/// A missing file sets the local version to null. A read or parse failure is logged and leaves
	/// the version as it was.
	/// </summary>
	void LoadLocalPatchIni()
	{
			var fileName = UpdateCfg.It.GetTargetPath() + LOCAL_DVERSIONINI;
			
			if(!File.Exists(fileName))
			{
				UpdateCfg.It.dataLocalVersion = null;
				
				return ;
			}
			
			try {
				SimpleIniFile ini = new SimpleIniFile();
				ini.Load(fileName);
				
				UpdateCfg.It.dataLocalVersion.LoadFromString (ini.GetString ("dataversion", string.Empty));
			} catch(Exception e) {
				Debug.LogError(e);
				SystemUtil.LogHandledException( e );
			}
	}
	
	private void LoadLocalFiles() {
		
		//	Load local files, the file which is downloaded and extraced
		LoadTextFileLines(
		                  LocalFileLoadInit,
		                  LocalFileLineLoaded,
			LOCAL_PATCHINI,
		                  ref _localFilesLoaded);
		
		// Same call with the same flag; the flag is already set by then, so LoadTextFileLines
		// returns straight away.
		LoadTextFileLines(
		                  LocalFileLoadInit,
		                  LocalFileLineLoaded,
			LOCAL_PATCHINI,
		                  ref _localFilesLoaded);
	}
	
	/// <summary>
	/// Skips lines that are not exactly "hash,name" or whose hash is blank; every accepted name is
	/// marked for deletion until it is removed from that list.
	/// </summary>
	private void LocalFileLineLoaded(string[] components) {
		
		if (components.Length != 2 || components[0].Trim().Length == 0)
			return;
		
		_localFileHash[components[1]] = components[0];	//	a later line wins
		_filesToDelete.Add(components[1]);
		
	}
	
	private void LocalFileLoadInit() {
		_localFileHash.Clear();
	}
	
	public void	RemoveFromDeleteList(string file) {
		//have update,do not need delete.
		if(_filesToDelete.Contains(file)) {
			_filesToDelete.Remove(file);				
		}
	}
	
	bool _localFilesLoaded	= false;
	bool _downloadingFileLoaded = false;
	
	/// <summary>
	/// initialization the local patch list and download list 
	/// </summary>
	public void InitLocalFileList()
	{
		_downloaded.Clear ();
		_localFileHash.Clear ();
		_filesToDelete.Clear ();
			
		_localFilesLoaded	= false;
		_downloadingFileLoaded = false;
		
		LoadLocalFiles();
		LoadDownloadingFile();
	}
	
	/// <summary>
	/// Delete update file
	/// </summary>
	private void DeleteOldFiles() {
		string file	= null;

		Log.Log.AutoUpdate.Print ("total to delete:{0}", _filesToDelete.Count);
		foreach (string removeFile in _filesToDelete) {
			file = UpdateCfg.It.GetTargetPath () + removeFile;
			if (File.Exists (file)) {
				try {
					File.Delete (file);
					Log.Log.AutoUpdate.Print ("remove file:{0}", file);
				} catch (Exception e) {
					SystemUtil.LogHandledException (e);
				}
			}
		}
	}
	
	#region	download tool
	
	/// <summary>
	/// Get Local file's Hash
	/// </summary>
	/// <param name="file"></param>
	/// <returns></returns>
	public string GetLocalFileHash(string file)
	{
		var	bundleFile = file;
		if (_localFileHash.ContainsKey(bundleFile)) {
			return _localFileHash[bundleFile];
		}
		
		// An empty string means the file is not listed locally.
		return string.Empty;	//	Not found
	}

	public string GetTempPatchIniMD5(string fileName)
	{
		return UpdaterUtil.FileMD5 ( UpdateCfg.It.GetTargetPath() + fileName );
	}
	
	#endregion //
		
	/// <summary>
	/// Load the local update List  
	/// </summary>
	public  Dictionary<string,string> GetLocalFile()
	{
		Dictionary<string,string>	patchlist	= new Dictionary<string, string>();
		if(!File.Exists( UpdateCfg.It.GetTargetPath() + LOCAL_PATCHINI ))
		{return null;}
			using (Stream stream = File.Open( UpdateCfg.It.GetTargetPath() + LOCAL_PATCHINI, FileMode.Open)) {
				var sr = new StreamReader(stream);
				string pathAndInfo = sr.ReadToEnd();
				
				string[] lineSplitSeperator = new string[] { "\n", "\r" };	//Add "\r" to handle different format when work on multi-platforms
				foreach(var str in pathAndInfo.Split(lineSplitSeperator, StringSplitOptions.RemoveEmptyEntries))
				{
					var splitResult = str.Split(new char[]{','});
					if(splitResult.Length	!= 2)
						continue;
					if(patchlist.ContainsKey(splitResult[1])==false)
					{
						patchlist.Add(splitResult[1],splitResult[0]);
					}
				}
				sr.Close();	
			}
		return	patchlist;

	}
	
	/// <summary>
	/// Records the file under its final name in memory and appends it to downloading.ini, so that a
	/// later InitLocalFileList can see it even after the app restarts. Only real downloads are
	/// removed from the streaming-assets record; a file whose name is already recorded is still
	/// appended.
	/// </summary>
	public void	SaveDownloaded(DownloadInfo info, bool bRealDownloaded = true)
	{
		string downloadingFiles	= UpdateCfg.It.GetTargetPath()	+ downloadingFile;
		
		string	ab = UpdaterUtil.GetTargetFinalFileName	(info.fileName);
		
		if(_downloaded.ContainsKey(ab) == false)
		{
			_downloaded.Add(ab, info.hash);	//	Have Downloaded
		}
		else
		{
			Debug.Log(String.Format("File[{0}]: {1} was already downloaded.", info.hash, info.fileName));
		}

		if (bRealDownloaded) {
			RemoveFromABWhere(ab);
		}
		
		try	{
			using (var stream = new FileStream(downloadingFiles, FileMode.Append, FileAccess.Write)) {
				using (var sw = new StreamWriter(stream)) {
					sw.WriteLine("{0},{1}", info.hash, ab);
					sw.Flush();
					sw.Close();
					stream.Close();
				}
			}
		}
		catch(Exception e)
		{
			Debug.LogError(e);	
		}
	}
	
	void LoadDownloadingFile() {
		LoadTextFileLines (OnDownloadingFileLineLoading, OnDownloadingFileLineLoaded, downloadingFile, ref _downloadingFileLoaded);
	}

	void OnDownloadingFileLineLoaded(string[] components) {

		if(components.Length != 2 || components[0].Trim().Length == 0) {
			return ;
		}

		_downloaded[components[1]] = components[0];	//	Have Downloaded; a later line wins
	}

	void OnDownloadingFileLineLoading() {
		_downloaded.Clear();
	}
	
	/// <summary>
	/// True only when the file was recorded with the same hash; a different hash means the file has
	/// to be fetched again.
	/// </summary>
	public bool IsDownloadedBefore(string file, string hash)
	{
		string downloaded;
		return _downloaded.TryGetValue(file, out downloaded) && downloaded == hash;	//	Have Downloaded
	}
	#endregion //local handles

	#region NumberRuleCode

	void SaveNewLocalini() {
		var oldPatchIniPath = UpdateCfg.It.GetTargetPath() + downloadingFile;
		var newPatchIniPath = UpdateCfg.It.GetTargetPath() + LOCAL_PATCHINI;
		UpdaterUtil.RenameFile (oldPatchIniPath, newPatchIniPath);
	}


	/// <summary>
	/// The ref flag makes each load happen once until the caller resets it. The init callback runs
	/// even when the file is missing, so old data is cleared either way. Each line is split on
	/// commas before it is passed on.
	/// </summary>
	static void LoadTextFileLines(InitLoadingFunc initLoadingFunc, LineLoaded loadedFunc, string filePath, ref bool loaded)
	{
			if(loaded) {
				return ;	
			}
			loaded = true;
			
			if(initLoadingFunc != null)
			{
				initLoadingFunc();	
			}
			
			string fileName = UpdateCfg.It.GetTargetPath() + filePath;
			if(File.Exists(fileName)) {
				
				string[] lines = File.ReadAllLines(fileName);
				if(lines == null || lines.Length == 0) {
					return ;	
				}
				
				string[] components = null;
				foreach(string line in lines) {
					
					components = line.Split(new char[] {','});
					if(loadedFunc != null)
					{
						loadedFunc(components);
					}
				}
			}
		
	}

	/// <summary>
	/// Cuts the name at the first ".assetbundle"; for example, "ui/main.assetbundle" becomes
	/// "ui/main". Names without that suffix are ignored.
	/// </summary>
	void RemoveFromABWhere(string file) {//no prefix path, no suffix
		int suffixIndex = file.IndexOf (".assetbundle");
		if (suffixIndex == -1) {
			return;
		}

		ABWhere.It.RemoveFile (file.Substring (0, suffixIndex));
		ABWhere.It.SaveToFile ();
	}

	public bool IsABAndInStreaming(string file) {//no prefix path, no suffix
		int suffixIndex = file.IndexOf (".assetbundle");
		if (suffixIndex == -1) {
			return false;
		}

		var assetBundleName = file.Substring (0, suffixIndex);
		return ABWhere.It.IsABInStreaming (assetBundleName);
	}

	#endregion //NumberRuleCode
	}
}
