/*
 * Keeps a single audioScripts instance reachable through a static field; any later copy destroys
 * its own GameObject.
 */
using UnityEngine;

public class audioScripts : MonoBehaviour
{

    public static audioScripts instance;

    void Awake(){
        if(instance == null)
        {
            instance = this;
        }
        else if (instance != this){
            Destroy(gameObject);
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
