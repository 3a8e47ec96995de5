/*
 * Starts Server.exe under mono as a child process and collects its output lines in a list under a
 * lock. With the server running, frames are run until the bundle arrives. The test checks the
 * client log, the file size, the bundle name and the client id, then shows the advert after a
 * battle. Last, it reads the server's own log for the client's messages. Without a server, a
 * bundle file saved earlier must stay unchanged and the battle must still start.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using UnityEngine;
using Xunit;
using static Play;

// The game server link and the banner download, with and without the stand-in server.
public class ServerTests
{
    [Fact]
    public void WithTheServerTheClientLinksAndTheAdvertHoldsTheBanner()
    {
        List<string> said = new List<string>();
        Process server = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Server.exe") + "\"")
        { UseShellExecute = false, RedirectStandardOutput = true });
        server.OutputDataReceived += (s, e) => { if (e.Data != null) lock (said) said.Add(e.Data); };
        server.BeginOutputReadLine();
        Func<string, bool> serverSaid = line => { lock (said) return said.Contains(line); };
        try
        {
            // Waits up to 10 s for the server's first line, which is taken as the sign that it is
            // up.
            for (int i = 0; i < 100 && said.Count == 0; i++) Thread.Sleep(100);
            Play g = new Play();
            // One frame and a 30 ms sleep per pass give the network work time, for at most 300
            // passes.
            for (int i = 0; i < 300 && !g.Screen.Contains("prefab的名称为：  AdvertisingResources"); i++) { g.Frames(1); Thread.Sleep(30); }
            Assert.Contains("+ LogContent/LogTxt(Clone): 连接服务器成功！", g.Screen);
            // The logged length must equal the size of the res.assetbundle file beside the test
            // binaries.
            Assert.Contains("+ LogContent/LogTxt(Clone): 资源长度为：  " + new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "res.assetbundle")).Length, g.Screen);
            Assert.True(File.Exists(Path.Combine(Application.persistentDataPath, "res.assetbundle")));
            Assert.Equal("AdvertisingResources", GlobeDate.g_Bundle.name);
            Assert.Equal(1, ClientMain.ClientID);
            Assert.Equal(1, ClientMain.CanShowAdvertisement);
            // The server logs this later as "client 1: 1:hello".
            ClientMain.SendMsgToServer("hello");

            g.Battle();
            GameObject m = Monster("Monster_2", new Vector3(0, 0, 60));
            g.Frames(2);
            // The attack of 1000 equals the 1000 HP a battle starts with, so one hit from z 6 can
            // end it. Confirming then shows the downloaded banner.
            m.GetComponent<MonsterMove>().attValue = 1000;
            m.transform.position = new Vector3(0, 0, 6);
            g.Do("wait 0.1", "click BtnSure", "wait 0.1");
            Assert.True(Shown("Advertising(Clone)/AdvertisingContent/AdvertisingResources(Clone)"));

            // After quitting, the client's stop message arrives at the server; the test waits up
            // to 5 s for it.
            g.Do("quit");
            Engine.Quit();
            for (int i = 0; i < 50 && !serverSaid("client 1: 1:stop"); i++) Thread.Sleep(100);
            Assert.True(serverSaid("client 1: 1:hello"));
            Assert.True(serverSaid("client 1: 1:stop"));
            Assert.True(serverSaid("GET /res.assetbundle 200"));
        }
        finally
        {
            // Runs even when an assert fails, so the server process does not outlive the test.
            server.Kill();
            server.WaitForExit();
        }
    }

    [Fact]
    public void WithoutTheServerTheGameGoesOn()
    {
        // Writing the file first lets the test prove that a failed download leaves it as it was.
        string bundle = Path.Combine(Application.persistentDataPath, "res.assetbundle");
        File.WriteAllText(bundle, "saved before");
        Play g = new Play();
        g.Battle();
        // the download spins a log line each frame until it fails; it then saves nothing over the bundle
        Func<int> spins = () => g.Screen.Split(new[] { "llllllllll" }, StringSplitOptions.None).Length;
        // n starts at -1, so the first check never matches. The loop stops when the spin count
        // stays the same across a frame, or after 300 passes.
        for (int i = 0, n = -1; i < 300 && spins() != n; i++) { n = spins(); Thread.Sleep(30); g.Frames(1); }
        Assert.Equal("saved before", File.ReadAllText(bundle));
        Assert.DoesNotContain("资源长度为", g.Screen);
        Assert.Contains("+ LogContent/LogTxt(Clone): 连接服务器失败！", g.Screen);
        Assert.Contains("SocketException", g.Screen);
        // Full HP shows the battle began normally without the server.
        Assert.Equal("1000/1000", Text("BattleUI(Clone)/HpTxt"));
    }
}
