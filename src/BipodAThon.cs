/*
 * Unity MonoBehaviour whose Start and Update callbacks are both empty.
 */
using FistVR;
using UnityEngine;

public class BipodAThon:MonoBehaviour
{
    void Start()
    {
        
    }
  
    void Update()
    {
      
    }
}
