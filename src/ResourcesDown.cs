/*
 * Downloads an asset bundle file at startup, writes it to Application.persistentDataPath and loads
 * it back from disk to take a GameObject into GlobeDate.g_Bundle. Start picks a base URL from
 * ClientMain.environmentType and requests res.assetbundle in every case. DownloadAndSave reports
 * progress through an optional callback and hands the bytes to SaveAssets. SaveAssets writes the
 * file and starts LoadBundle, and every step is logged through PublicFunction.ObtanixLog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class ResourcesDown : MonoBehaviour
{
    private AssetBundle ab;

    // Use this for initialization
    void Start()
    {
        // Only the base URL differs between branches; any environment not matched falls through to
        // the final else.
        if(ClientMain.environmentType == EnvironmentType.Local)
        {
            StartCoroutine(DownloadAndSave("http://localhost/", "res.assetbundle"));
        }
        else if(ClientMain.environmentType == EnvironmentType.SmallBedRoom)
        {
            StartCoroutine(DownloadAndSave("http://192.168.31.83/", "res.assetbundle"));
        }
        else if(ClientMain.environmentType == EnvironmentType.Company)
        {
            StartCoroutine(DownloadAndSave("http://203.0.113.10/", "res.assetbundle"));
        }
        else if (ClientMain.environmentType == EnvironmentType.CompanyShare)
        {
            StartCoroutine(DownloadAndSave("http://192.168.42.67/", "res.assetbundle"));
        }
        else
        {
            StartCoroutine(DownloadAndSave("http://203.0.113.20/", "res.assetbundle"));
        }
    }
	

	// Update is called once per frame
	void Update ()  
    {

    }

    /// <summary>
    /// 下载并保存
    /// </summary>
    /// <param name="url">WWW的URL地址</param>
    public IEnumerator DownloadAndSave(string url, string name, Action<bool, string> Finish = null)
    {
        // Only the base URL is escaped; name is appended afterwards as given.
        url = Uri.EscapeUriString(url);

        string Loading = string.Empty;
        bool isSaved = false;

        WWW www = new WWW(url + name);
        if (www.error != null)
        {
            print("error:" + www.error);
        }

        while (!www.isDone)
        {
            //下载进度
            Loading = (int)(www.progress * 100) % 100 + "%";
            Debug.Log("llllllllll");
            // During the download the callback always receives isSaved false. A failed download
            // makes no final call, since the block below is skipped.
            if (Finish != null)
            {
                Finish(isSaved, Loading);
            }
            yield return 1;
        }

        // 下载失败时不保存，不覆盖旧资源
        if (www.isDone && string.IsNullOrEmpty(www.error))
        {
            //下载保存成功
            Loading = "100%";
            byte[] bytes = www.bytes;
            string path = Application.persistentDataPath;
            // Returns true as soon as the write succeeds, before LoadBundle has finished.
            isSaved = SaveAssets(path, name, bytes);
            if (Finish != null)
            {
                Finish(isSaved, Loading);
            }
        }
    }

    public bool SaveAssets(string path, string name, byte[] bytes)
    {
        PublicFunction.ObtanixLog("资源下载保存的目录为：  " + path);
        PublicFunction.ObtanixLog("资源保存名称为：  " + name);
        PublicFunction.ObtanixLog("资源长度为：  " + bytes.Length);


        FileStream fileWrite;
        // FileInfo.Create overwrites a file of the same name if one exists.
        FileInfo fi = new FileInfo(path + "/" + name);
        try
        {
            PublicFunction.ObtanixLog("之前不存在资源，新加");
            fileWrite = fi.Create();
            fileWrite.Write(bytes, 0, bytes.Length);
            fileWrite.Flush();
            fileWrite.Close();
            fileWrite.Dispose();

            StartCoroutine(LoadBundle(path, name));
            return true;
        }
        catch
        {
            // Any exception while writing or starting LoadBundle yields false without a log line.
            return false;
        }

    }

    public object hehe()
    {
        return null;
    }

    /// <summary>
    /// 加载AssetBundle
    /// </summary>
    /// <param name="path">资源目录</param>
    /// <param name="name">资源名称</param>
    /// <returns></returns>
    public IEnumerator LoadBundle(string path, string name)
    {
        // The bundle is read back from the written file, so what is loaded is what was saved.
        string url = "file:///" + path + "/" + name;
        PublicFunction.ObtanixLog("从这个路径下加载：  " + url);
        WWW www = new WWW(url);
        yield return www;
        if (!string.IsNullOrEmpty(www.error))
        {
            PublicFunction.ObtanixLog("error:" + www.error);
        }
        else
        {
            PublicFunction.ObtanixLog("从ab中加载到的资源长度为：  " + www.bytes.Length);
            // LoadFromMemory returns null when the bytes are not a loadable bundle.
            ab = AssetBundle.LoadFromMemory(www.bytes);
            if (ab != null)
            {
                PublicFunction.ObtanixLog("ab包名为：  " + ab);
            }
            else
            {
                PublicFunction.ObtanixLog("ab为空！！！！");
            }
        }

        // ab is only reassigned on a successful read, so a failed read leaves any bundle from an
        // earlier call in place.
        if (ab != null)
        {
            // If no asset named AdvertisingResources exists, g_Bundle keeps its previous value.
            GameObject advertisingPrefab = ab.LoadAsset<GameObject>("AdvertisingResources");
            if (advertisingPrefab != null)
            {
                PublicFunction.ObtanixLog("prefab的名称为：  " + advertisingPrefab.name);

                GlobeDate.g_Bundle = advertisingPrefab;
            }
            else
            {
                PublicFunction.ObtanixLog("ab存在，但prefab不存在");
            }
        }
        else
        {
            PublicFunction.ObtanixLog("ab包为空，无法使用");
        }
    }



}
