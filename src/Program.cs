/*
 * Provides binary search and three sorts for int arrays, plus a Main that exercises the list,
 * stack and tree types and prints their contents to the console. The sorts rearrange the array
 * they are given and return that same array instead of a copy. Gyorsrendez depends on Feloszt to
 * put one pivot in its final place on each call, then recurses on the ranges on either side of it.
 */
using System;
using System.Collections.Generic;

namespace ConsoleApp1
{
    class Program
    {
        /// <summary>
        /// Halves the inclusive range elso..utolso on each step and needs arr sorted in ascending
        /// order. E.g. searching for 7 in {1,3,5,7} checks index 1, then 2, then 3, and returns 3.
        /// A value that is not found returns -1 once the range is empty.
        /// </summary>
        public static int BinarisKereses(int[] arr, int value)
        {
            int elso = 0, utolso = arr.Length - 1;

            while (elso <= utolso)
            {
                int kozepso = (elso + utolso) / 2;

                if (arr[kozepso] == value)
                {
                    return kozepso;
                }

                if (arr[kozepso] < value)
                    elso = kozepso + 1;
                else if (arr[kozepso] > value)
                    utolso = kozepso - 1;
            }

            return -1;
        }

        /// <summary>
        /// For each i from the end, any earlier element larger than arr[i] is swapped into position
        /// i, so after the inner loop arr[i] holds the maximum of arr[0..i]. E.g. {3,1,2} becomes
        /// {2,1,3}, then {1,2,3}.
        /// </summary>
        public static int[] Buborekrendezes(int[] arr)
        {
            for (int i = arr.Length-1; i > 0; i--)
            {
                for (int j = 0; j < i; j++)
                {
                    if (arr[j] > arr[i])
                    {
                        int t = arr[j]; 
                        arr[j] = arr[i];
                        arr[i] = t;
                    }
                }
            }
            return arr;
        }

        public static int[] BeszuroRendez(int[] arr)
        {
            for (int i = 1; i < arr.Length; i++)
            {
                int elem = i - 1, value = arr[i];

                // Shifts elements larger than value one slot to the right until it reaches a
                // smaller or equal one, or the start of the array. Because the test is strict,
                // equal elements keep their order. E.g. in {2,3,1} at i=2, 3 and 2 shift right and
                // 1 is written at index 0.
                while (elem >= 0 && arr[elem] > value)
                {
                    arr[elem+1] = arr[elem];
                    elem--;
                }

                arr[elem+1] = value;
            }
            return arr;
        }

        /// <summary>
        /// Both bounds are inclusive. A range of zero or one element ends the recursion, and the
        /// pivot's index is left out of both halves.
        /// </summary>
        public static void Gyorsrendez(int[] tomb, int eleje, int vege)
        {
            if (eleje < vege)
            {
                int index = Feloszt(tomb, eleje, vege);
                Gyorsrendez(tomb, eleje, index-1);
                Gyorsrendez(tomb, index+1, vege);
            }
        }
        /// <summary>
        /// Uses the last element as pivot and returns its final index. Everything left of that
        /// index is &lt;= pivot and everything right of it is greater. E.g. in {3,1,2}, only 1 is
        /// &lt;= 2, so it moves to index 0; the pivot then swaps into index 1, giving {1,2,3} and
        /// returning 1.
        /// </summary>
        public static int Feloszt(int[] tomb, int eleje, int vege)
        {
            int pivot = tomb[vege]; 
            // hatar is where the next element <= pivot goes.
            int hatar = eleje; 
            for (int i = eleje; i < vege; i++)
            {
                if (tomb[i] <= pivot)
                {
                    int t = tomb[i];
                    tomb[i] = tomb[hatar]; 
                    tomb[hatar] = t;        
                    hatar++;                
                }
            }


            // Swaps the pivot into its final slot.
            int csere = tomb[hatar];    
            tomb[hatar] = tomb[vege];
            tomb[vege] = csere;
            return hatar;
        }

        static void Main(string[] args)
        {
            var lista = new LancoltLista<int>();
            lista.Add(1);
            lista.Add(2);
            lista.Add(3);
            lista.Add(4);
            lista.Add(5);

            foreach(var i  in lista)
            {
                Console.WriteLine(i);
            }

            // Removing the head value moves Start to the second node, so the next loop prints 2
            // through 5.
            lista.Remove(1);

            foreach (var i in lista)
            {
                Console.WriteLine(i);
            }

            var verem = new Verem<int>();

            verem.Push(11);
            verem.Push(12);
            verem.Push(13);
            verem.Push(14);
            verem.Push(15);

            Console.WriteLine("A verem elemei: ");
            foreach (var i in verem)
            {
                Console.WriteLine(i);
            }

           

            Console.WriteLine("Pop:");
            Console.WriteLine(verem.Pop());

            var binarisFa = new BinarisFa();
            binarisFa.Add(5);
            binarisFa.Add(2);
            binarisFa.Add(8);
            binarisFa.Add(1);
            binarisFa.Add(7);
            binarisFa.InorderBejaras();

            int[] tomb = new int[]{1, 12, 5, 6, 7, 3, 4, 2, 10, 11, 9, 8 };
        
            Console.WriteLine("Tömb: ");
            foreach(var a in tomb)
            {
                Console.Write($"{a} ");
            }
            Console.WriteLine();

            Console.WriteLine($"a 4-es elem indexe: {BinarisKereses(tomb, 4)}");

            Console.Write("A tömb buborékrendezve:");
            // Each sort works on tomb itself, so each later sort starts from already sorted data.
            foreach (var a in Buborekrendezes(tomb))
            {
                Console.Write($"{a} ");
            }
            Console.WriteLine();
            Console.WriteLine("Beszuro rendez: ");
            foreach(var a in BeszuroRendez(tomb))
            {
                Console.Write($"{a} ");
            }
            Console.WriteLine();
            Console.WriteLine("Gyorsrendezés: ");
            Gyorsrendez(tomb, 0, tomb.Length - 1);
            foreach (var a in tomb)
            {
                Console.Write($"{a} ");
            }


            Console.ReadKey();
        }
    }
}
