using UnityEngine;
using UnityEngine.UI;

public class mini3 : MonoBehaviour
{
    public Text inputField1;
    public Text inputField2;
    public Text displayText;

    public string input1;

    public string input2;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Runs every frame once both fields have text.
        if(inputField1.text != "" && inputField2.text != "")
        {
            doSentence(inputField1.text, inputField2.text);
        }
    }

    public void doSentence(string n, string n2)
    {
        input1 =n;
        input2 =n2;
        input1 = inputField1.text;
        // The field texts replace the passed arguments in the sentence.
        input2 = inputField2.text;

        displayText.text = input1 + " woke up today at " + input2 + ".";
    }
}
