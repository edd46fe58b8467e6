/*
 * Exposes three independent string operations through a WCF service contract: counting vowels,
 * counting uppercase characters, and reversing text. Service1 implements IService1 and keeps no
 * fields, so calls can come in any order.
 */
using System.ServiceModel;

namespace Homework1Part1
{
    public class Service1 : IService1
    {
        public int vowelCount(string vowel)
        {
            int count = 0;
            // A null argument throws here.
            vowel = vowel.ToLowerInvariant();
            // Lowercasing first lets uppercase vowels match the lowercase checks, so "Apple"
            // counts 2.
            for (int i = 0; i < vowel.Length; i++)
            {
                // "y" is never counted.
                if (vowel[i] == 'a')
                {
                    count++;
                }
                else if (vowel[i] == 'e')
                {
                    count++;
                }
                else if (vowel[i] == 'i')
                {
                    count++;
                }
                else if (vowel[i] == 'o')
                {
                    count++;
                }
                else if (vowel[i] == 'u')
                {
                    count++;
                }
            }
            return count;
        } // end vowelCount

        public int capitalCount(string capital)
        {
            int count = 0;
            // A null argument throws at capital.Length, and an empty string returns 0; "HeLLo"
            // gives 3.
            for (int i = 0; i < capital.Length; i++)
            {
                if (char.IsUpper(capital[i]))
                {
                    count++;
                }
            }
            return count;
        }// end capitalCount

        public string reverseString(string input)
        {
            string output = "";
            // Empty input skips the loop and returns "".
            for (int i = input.Length - 1; i >= 0; i--)
            {
                // Each append builds a new string, so reversing n chars copies about n²/2 chars in
                // total.
                if (i > 0 && char.IsSurrogatePair(input[i - 1], input[i]))
                {
                    // Stepping back appends the surrogate pair high-then-low, keeping it intact;
                    // for "a😀", i starts at 2, the pair is appended, then 'a'.
                    i--;
                    output = output + input[i] + input[i + 1];
                }
                else
                {
                    output = output + input[i];
                }
            }
            return output;
        }//end reverseString
    }

    [ServiceContract]
    public interface IService1
    {
        [OperationContract]
        int vowelCount(string vowel);
        [OperationContract]
        int capitalCount(string capital);
        [OperationContract]
        string reverseString(string input);

    }

}
