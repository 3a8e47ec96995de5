/*
 * Logs the MD5 hash of a fixed file path when the component starts.
 */
using UnityEngine;

public class NewBehaviourScript : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        Debug.Log(GetMD5HashFromFile("/Users/player/New Unity Project/Assets/NewBehaviourScript.cs"));
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Returns the hash as lowercase hex, two characters per byte, so 32 characters for MD5's 16
    /// bytes, and also logs each byte's pair.
    /// </summary>
    private static string GetMD5HashFromFile(string fileName)
    {
        try
        {
            System.IO.FileStream file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] retVal = md5.ComputeHash(file);
            file.Close();

            string str = string.Empty;
            for (int i = 0; i < retVal.Length; i++)
            {
                str += retVal[i].ToString("x2");
                Debug.Log(retVal[i].ToString("x2"));
            }
            return str;
        }
        catch
        {
            return string.Empty;
        }
    }
}
