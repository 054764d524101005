/*
 * Two static ArrayList helpers: one copies one list into another and one loads a ListBox, and both
 * clear their target first.
 */
using System.Collections;
using System.Windows.Forms;

namespace pos.ClientEntity.MultiPolicy
{
    public class MethodHelper
    {
        static MethodHelper()
        {
        }

        public static void CopyArraylist(ArrayList alorig,ArrayList aldest)
        {
            // Because the target is cleared first, passing the same list as both arguments leaves
            // it empty.
            aldest.Clear();
            for(int i=0;i<alorig.Count;i++)
            {
                aldest.Add(alorig[i]);
            }
        }
        /// <summary>
        /// Replaces the list box items with the list's elements in order; the box shows each
        /// element's ToString text.
        /// </summary>
        public static void SetLBFromAL(ArrayList al,ListBox lb)
        {
            lb.Items.Clear();
            for(int i=0;i<al.Count;i++)
            {
                lb.Items.Add(al[i]);
            }
        }
    }
}
