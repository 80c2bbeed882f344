/*
 * Runs a ten-word mad lib: Update shows the prompt for the next word, getInput stores each
 * submitted word, and once ten are stored the entry box is hidden and the finished story is shown.
 * The count of words in madLibs is the only state linking these steps, choosing both the prompt
 * and when the story is built.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class mini5 : MonoBehaviour
{
    public InputField InputFieldName;

    /// <summary>
    /// Words in entry order; index i fills the i-th blank in setMadLib.
    /// </summary>
    private List<string> madLibs = new List<string>();

    public GameObject dataBox;
    public Text displayShouldEnter;

    public string sentence;

    public Text displayMadLib;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

        // The prompt list is rebuilt every frame; its order must match the blanks used in
        // setMadLib.
        List<string> words = new List<string>();
        words.Add("Enter a plural noun:");
        words.Add("Enter an adjective:");
        words.Add("Enter a plural noun:");
        words.Add("Enter an adjective:");
        words.Add("Enter an adjective:");
        words.Add("Enter a plural noun:");
        words.Add("Enter a plural noun:");
        words.Add("Enter an adjective:");
        words.Add("Enter a verb:");
        words.Add("Enter a noun:");

        string[] word = words.ToArray();

        // With three words stored, word[3] asks for an adjective; at ten or more no branch matches
        // and the last prompt stays.
        if(madLibs.Count == 0)
        {
            displayShouldEnter.text = word[0];
            
        }
        else if (madLibs.Count == 1)
        {
            displayShouldEnter.text = word[1];
            
        }
        else if (madLibs.Count == 2)
        {
            displayShouldEnter.text = word[2];
        }
        else if(madLibs.Count == 3)
        {
            displayShouldEnter.text = word[3];
        }
        else if(madLibs.Count == 4)
        {
            displayShouldEnter.text = word[4];
        }
        else if(madLibs.Count == 5)
        {
            displayShouldEnter.text = word[5];
        }
        else if(madLibs.Count == 6)
        {
            displayShouldEnter.text = word[6];
        }
        else if (madLibs.Count == 7)
        {
            displayShouldEnter.text = word[7];
        }
        else if (madLibs.Count == 8)
        {
            displayShouldEnter.text = word[8];
        }
        else if (madLibs.Count == 9)
        {
            displayShouldEnter.text = word[9];
        }
        

        
    }
    
    public void getInput(string userInput)
    {
       
        Debug.Log(userInput);

        madLibs.Add(userInput);

        // Clearing the field readies it for the next word.
        InputFieldName.text = "";
       
        // Checking for exactly ten means the story is built once; further submissions only grow
        // the list.
        if (madLibs.Count == 10)
        {
            dataBox.SetActive(false);
            setMadLib();
        }
        
    }

    public void displayWhatUserShouldEnter()
    {
        for(int i = 0; i < 3; i++)
        {
            
        }
    }

    public void setMadLib()
    {
        

        string[] madLib = madLibs.ToArray();

        displayMadLib.text = madLib[0] + " are " + madLib[1] + " and " + madLib[2] + " are " + madLib[3] + " because life is " + madLib[4] + " and so are " + madLib[5] + " and " + madLib[6] + " are really " + madLib[7] + " and they love to " + madLib[8] + " to where ever their " + madLib[9] + " go.";

        
    }
}
