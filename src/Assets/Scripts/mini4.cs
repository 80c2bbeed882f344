/*
 * Compares two typed integers every frame once both fields hold text, writing the relation from
 * each side's point of view into two labels. doCalc reads the fields directly and returns early on
 * unparsable input, so both labels keep their previous wording.
 */
using UnityEngine;
using UnityEngine.UI;

public class mini4 : MonoBehaviour
{
    public Text inputField1;
    public Text inputField2;
    public Text displayText1;
    public Text displayText2;
    public string num1String;
    public string num2String;
    public int num1;
    public int num2;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (inputField1.text != "" && inputField2.text != "")
        {
            doCalc(inputField1.text, inputField2.text);
        }
    }

    public void doCalc(string n1, string n2)
    {
        num1String = n1;
        num2String = n2;
        num1String = inputField1.text;
        num2String = inputField2.text;

        if (!int.TryParse(num1String, out num1) || !int.TryParse(num2String, out num2))
        {
            return;
        }

        // For 3 and 5 the first label reads "3 is less than 5".
        if(num1 > num2)
        {
            displayText1.text = num1 +" is greater than " + num2;

        }
        else if (num1 < num2)
        {
            displayText1.text = num1 + " is less than " + num2;
        }
        else if (num1 == num2)
        {
            displayText1.text = num1 + " is equal to " + num2;
        }

        // The second label mirrors the first, so 3 and 5 give "5 is greater than 3".
        if (num2 > num1)
        {
            displayText2.text = num2 +" is greater than " + num1;

        }
        else if (num2 < num1)
        {
            displayText2.text = num2 + " is less than " + num1;
        }
        else if (num2 == num1)
        {
            displayText2.text = num2 + " is equal to " + num1;
        }

    }
}
