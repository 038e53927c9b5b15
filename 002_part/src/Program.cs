/*
 * Prints whether two ways of taking seven unique list values agree, then two checks that a
 * string's first character lies from A to P.
 */
using System.Collections.Generic;
using System.Linq;

class Program
{
    static void Main(string[] args)
    {
        List<int> input = new List<int> { 1, 2, 3, 4, 5, 1, 3, 5, 2, 8, 10, 99, 2, 7, 11 };
        List<int> result1 = input.ToHashSet().Take(7).ToList();
        List<int> result2 = input.Distinct().Take(7).ToList();
        System.Console.WriteLine(result1.SequenceEqual(result2));

        string input_ = "Magical String";
        // Uses culture-sensitive string CompareTo on a one-character slice, while the next line
        // matches the char exactly.
        bool test1 = ("A".CompareTo(input_[..1]) <= 0 && "P".CompareTo(input_[..1]) >= 0);
        bool test2 = "ABCDEFGHIJKLMNOP".ToCharArray().Contains(input_[0]);
        System.Console.WriteLine(test1);
        System.Console.WriteLine(test2);
    }
}
