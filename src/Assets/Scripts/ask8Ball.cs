using UnityEngine;
using UnityEngine.UI;

public class ask8Ball : MonoBehaviour
{
    public Text displayAnswers;

    public string[] magicBallAnswers = { "Not likely", "Well maybe", "Things are looking good", "You know the answer...", "Sure!", "Not likely", "Yes", "No"};
    System.Random random = new System.Random();
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void buttonClick(){
        // Next excludes its upper bound, so any index from 0 to Length-1 can be picked. Repeated
        // entries come up more often.
        displayAnswers.text = magicBallAnswers[random.Next(0, magicBallAnswers.Length)];
    }
}
