using System;
using UnityEngine;
using UnityEngine.UI;

public class time : MonoBehaviour
{
    public Text displayTime;
    DateTime timeObject;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        timeObject = DateTime.Now;
        // hh is 12-hour time and tt adds AM/PM, for example 03:07 PM.
        displayTime.text = timeObject.ToString("hh:mm tt");
    }
}
