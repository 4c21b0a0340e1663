/*
 * Test behaviour that, from Update, takes the text after the first colon in tester, logs it, then
 * logs its uint parse or a failure message.
 */
using UnityEngine;

public class TestStringConverter : MonoBehaviour
{
    private int loops;
    string tester = "TTT:1234";
    int maxLoops = 5;

    void StringConversion()
    {
        // IndexOf returns -1 when there is no colon, so Substring(0) then takes the whole string.
        int index = tester.IndexOf(":");
        string result = tester.Substring(index + 1);
        Debug.Log(result);
        uint output = 0;
        bool worked = uint.TryParse(result, out output);
        if (worked)
            Debug.Log(output);
        else
            Debug.Log("Test Failed");
    }

    // Update is called once per frame
    void Update()
    {
        // loops is checked before it is incremented, so the values 0 through 5 all pass and
        // StringConversion runs on the first six frames only.
        if(loops <= maxLoops)
        {
            loops++;
            StringConversion();
        }
    }
}
