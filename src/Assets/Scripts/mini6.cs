/*
 * Labels the typed integer even or odd every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class mini6 : MonoBehaviour
{
    public Text inputField;
    public Text displayText;

    private string enteredNum;
    private int num1;
    private int rem1;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        enteredNum = inputField.text;
        // On failed parsing num1 and rem1 keep their last values, so an empty field first shows "0
        // is an even number."
        if(int.TryParse(enteredNum, out int parsed))
        {
            num1 = parsed;
            rem1 = num1 % 2;
        }

        
        
            

        // For -3, rem1 is -1, which still lands in the odd branch.
        if(rem1 == 0)
        {
            displayText.text = num1 + " is an even number.";
        }
        else
        {
            displayText.text = num1 + " is an odd number.";
        }

        
    }
}
