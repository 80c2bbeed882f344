/*
 * Shows the typed text and its reversal when Return is released while the field is non-empty.
 */
using UnityEngine;
using UnityEngine.UI;

public class mini7 : MonoBehaviour
{
    public Text inputField;
    public Text displayText;
    public Text displayOrigText;

    public string numList;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // GetKeyUp is true only on the frame Return is released, so one press submits once.
        if(inputField.text != "" && Input.GetKeyUp(KeyCode.Return))
        {
            
            getInput(inputField.text);
        }
    }
    
    public void getInput(string userInput)
    {
        Debug.Log(userInput);

        numList = userInput;
        // The argument is replaced by the field's current text.
        numList = inputField.text;

        displayOrigText.text = "Original numbers: " + numList;

        // Each pass sets the same reversed string, so "123" displays "321" whatever the length.
        for (int i = numList.Length - 1; i >= 0; i--)
        {
            
            ReverseString(numList);
            displayText.text = ReverseString(numList); 
        }
        
    }


    public static string ReverseString(string s)
    {
        char[] charArray = s.ToCharArray();
        System.Array.Reverse(charArray);
        return new string(charArray);
    }
}
