/*
 * Builds an unbalanced binary search tree of ints and prints its values in ascending order. Add
 * passes the root into a recursive insert and stores the returned node back into each parent link
 * (or the root), so an empty subtree is replaced by the new node. The inorder walk visits the left
 * subtree, then the node, then the right subtree.
 */
using System;

namespace ConsoleApp1
{
    public class Csomopont
    {
        public int Adat { get; set; }
        public Csomopont Bal { get; set; }
        public Csomopont Jobb { get; set; }

        public Csomopont(int adat)
        {
            this.Adat = adat;
            this.Bal = null;
            this.Jobb = null;
        }
    }

    public class BinarisFa
    {
        public Csomopont Gyoker { get; private set; }

        public void Add(int adat)
        {
            this.Gyoker = AddRekurziv(this.Gyoker, adat);
        }

        private Csomopont AddRekurziv(Csomopont csomopont, int adat)
        {
            if (csomopont == null)
            {
                return new Csomopont(adat);
            }

            // A value equal to the node's matches neither test, so duplicates are silently
            // ignored; e.g. adding 5, 2, 8 makes 5 the root with 2 on its left and 8 on its right.
            if (adat < csomopont.Adat)
                csomopont.Bal = AddRekurziv(csomopont.Bal, adat);
            if(adat > csomopont.Adat)
                csomopont.Jobb = AddRekurziv(csomopont.Jobb, adat);

            return csomopont;
        }

        public void InorderBejaras()
        {
            Console.WriteLine("Inorder bejárás:");
            InorderRekurziv(this.Gyoker);
            Console.WriteLine();
        }

        private void InorderRekurziv(Csomopont csomopont)
        {
            if (csomopont == null)
            {
               return;
            }

            InorderRekurziv(csomopont.Bal);
            Console.Write($"{csomopont.Adat}, ");
            InorderRekurziv(csomopont.Jobb);
        }
    }
}
