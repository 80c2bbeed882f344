/*
 * Greets whatever is typed, rebuilding the message every frame from inputField's current text.
 */
using UnityEngine;
using UnityEngine.UI;

public class mini1 : MonoBehaviour
{
    public Text inputField;
    public Text displayText;

    private string enteredText;

    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        enteredText = inputField.text;
        switch (enteredText)
        {
            // Empty input clears the greeting rather than showing "Hello .".
            case "":
            displayText.text = "";
            break;

            default:
            displayText.text = "Hello " + enteredText + ".";
            break;

        }
    }
    



}
