/*
 * Plays sounds chosen by name, matching the name of the GameObject that holds each AudioSource in
 * the two arrays. Background music is exclusive, while effects can overlap.
 */
using UnityEngine;
using UnityEngine.Animations;

public class AudioControl : MonoBehaviour
{
    public  AudioSource[] AllBGM;

    public  AudioSource[] AllSoundEffect;

    void Awake()
    {
       
       

    }
  
    /// <summary>
    /// Every non-matching track is stopped, so a name that matches nothing silences all background
    /// music.
    /// </summary>
    public void PlayBGM(string musicName)
    {
        for(int i =0; i < AllBGM.Length;i++)
        {
            if (musicName == AllBGM[i].gameObject.name)
            {
                AllBGM[i].Play();
            }
            else
            {
                AllBGM[i].Stop();
            }
        }
    }

    public void PlayEffectSound(string musicName)
    {
        for (int i = 0; i < AllSoundEffect.Length; i++)
        {
            if (musicName == AllSoundEffect[i].gameObject.name)
            {
                AllSoundEffect[i].Play();
            }
            
        }
    }
}
