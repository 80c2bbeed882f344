/*
 * Shows the sum of two typed integers, recomputed every frame while both fields hold text;
 * unparsable input leaves the last sum shown.
 */
using UnityEngine;
using UnityEngine.UI;

public class mini2 : MonoBehaviour
{
    public Text inputField1;
    public Text inputField2;
    public Text displayText;

    private string num1String;
    
    private string num2String;
    private int num1;
    private int num2;
    private long sum;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if(inputField1.text != "" && inputField2.text != "")
        {
            doMath(inputField1.text, inputField2.text);
        }
    }
    public void doMath (string n1, string n2)
    {
       
        num1String = n1;
        num2String = n2;
        // The arguments are replaced by the fields' current text, so the fields decide the result.
        num1String = inputField1.text;
        num2String = inputField2.text;
        if(!int.TryParse(num1String, out num1) || !int.TryParse(num2String, out num2))
        {
            return;
        }

        // Widening to long first keeps the sum exact: 2147483647 + 1 gives 2147483648 instead of
        // wrapping.
        sum = (long)num1 + num2;

        displayText.text = "Sum is: " + sum;

    }
}
