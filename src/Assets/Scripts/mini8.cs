/*
 * Runs a number guessing game: typing Easy, Medium or Hard into inputField1 sets a range prompt
 * and a difficulty flag each frame, and buttonCheck sends the guess in inputField2 to the checker
 * for the first flag set. Each checker draws its answer, compares the guess, reports too low, too
 * high or a hit, and counts tries in count.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class mini8 : MonoBehaviour
{
    public Text userDifficultyText;
    public string userDifficulty;

    public Text displayEnterNumber;

    public Text userNumber;

    public Text inputField1;
    public Text inputField2;

    public Text displayCongrats;

    public string userGuessString;

    public Button runCheck;

    /// <summary>
    /// The flags are only ever set to true, so once Easy has been chosen buttonCheck keeps using
    /// the easy range even if another difficulty is typed later.
    /// </summary>
    public bool easyBool = false;
    public bool mediumBool = false;
    public bool hardBool = false;

    /// <summary>
    /// Starts at 1 so a first-guess hit reports 1 try; each miss adds one and a hit resets it.
    /// </summary>
    public int count = 1;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
       // Matching is exact and case-sensitive, so "easy" sets nothing.
       if(inputField1.text == "Easy")
       {
            doEasy();
       }
       else if (inputField1.text == "Medium")
       {
            doMedium();
       }
       else if (inputField1.text == "Hard")
       {
            doHard();
       }
    }

    public void doEasy()
       {
           displayEnterNumber.text = "Enter a number: (1-10)";
           easyBool = true;

           

           
       }

       public void doMedium()
       {
           displayEnterNumber.text = "Enter a number: (1-50)";
           mediumBool = true;
       }

       public void doHard()
       {
           displayEnterNumber.text = "Enter a number: (1-100)";
            hardBool = true;
       }

    public void buttonCheck()
    {
        
        if(easyBool == true)
        {
            getEasyNumber();
        }
        else if (mediumBool == true)
        {
            getMediumNumber();
        }
        else if (hardBool == true)
        {
            getHardNumber();
        }
    }
    
    public void getEasyNumber()
    {
        

        int userGuess = 0;

        // A fresh answer is drawn on every call, so each guess is checked against a new number.
        System.Random number = new System.Random();
        // Next's upper bound is exclusive, so answer is 1 to 10.
        int answer = number.Next(1, 11);

        // Convert.ToInt16 throws on non-numeric text or values outside -32768 to 32767.
        userGuess = Convert.ToInt16(inputField2.text);

        if(userGuess == answer)
        {
            
            displayCongrats.text = "Congrats you guessed the number! It took you " + count + " tries.";
            count = 1;
            
        }
        else if (userGuess < answer)
        {
            displayCongrats.text = "Guess is too low.";
            count += 1;
            

            
        }
        else if(userGuess > answer)
        {
            displayCongrats.text = "Guess is too high.";
            count += 1;
            

            
        }

        
    }

    public void getMediumNumber()
    {
        
        int userGuess = 0;
        System.Random number = new System.Random();
        // Range is 1 to 50 inclusive.
        int answer = number.Next(1, 51);

        userGuess = Convert.ToInt16(inputField2.text);

        if(userGuess == answer)
        {
            displayCongrats.text = "Congrats you guessed the number! It took you " + count + " tries.";
            count = 1;
        }
        else if (userGuess < answer)
        {
            displayCongrats.text = "Guess is too low.";
            count += 1;
        }
        else if(userGuess > answer)
        {
            displayCongrats.text = "Guess is too high.";
            count += 1;
        }

        
    }

    public void getHardNumber()
    {
        
        int userGuess = 0;
        System.Random number = new System.Random();
        // Range is 1 to 100 inclusive.
        int answer = number.Next(1, 101);

        userGuess = Convert.ToInt16(inputField2.text);

        if(userGuess == answer)
        {
            displayCongrats.text = "Congrats you guessed the number! It took you " + count + " tries.";
            count = 1;
        }
        else if (userGuess < answer)
        {
            displayCongrats.text = "Guess is too low.";
            count += 1;
        }
        else if(userGuess > answer)
        {
            displayCongrats.text = "Guess is too high.";
            count += 1;
        }

        
    }

}
