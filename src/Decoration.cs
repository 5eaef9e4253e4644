/*
 * Holds a shared, lazily built table of left/right string pairs and lets each instance pick one by
 * index. The first constructor call fills the static list. After that, the static accessors read
 * any entry and the instance accessors read the selected one. Setting SelectedIndex validates the
 * index against Count, stores it and then raises SelectIndex, so subscribers learn of each
 * accepted change.
 */
using System;
using System.Collections.Generic;

namespace MSN_Pseudo_Couleur
{
    public class Decoration
    {
        /// <summary>
        /// Shared by all instances and filled only once, so every Decoration reads the same entries
        /// in the same order. It stays null until the first constructor runs.
        /// </summary>
        private static List<KeyValuePair<string,string>> list_deco;

        
        /// <summary>
        /// Defaults to 0, so a new instance reads the first entry until SelectedIndex is set.
        /// </summary>
        int selectedindex;

        /// <summary>
        /// Handlers receive the instance whose selection changed and the index that was just
        /// stored.
        /// </summary>
        public delegate void SelectIndexDelegate(Decoration sender, int Index);

        /// <summary>
        /// Raised only from the SelectedIndex setter, and only for an index that passed the range
        /// check.
        /// </summary>
        public event SelectIndexDelegate SelectIndex;

        public Decoration()
        {
            // Every construction calls this, but the null check inside means only the first call
            // builds the list.
            InitStaticList();
        }

        private static void InitStaticList()
        {
            // The null test keeps repeated constructions from appending the entries again. Without
            // it, Count would grow by 57 with each new instance.
            if (list_deco == null)
            {
                // Order matters: an entry's position is the index that getLeft, getRight and
                // SelectedIndex use. Inserting or removing a line shifts every later index.
                list_deco = new List<KeyValuePair<string, string>>();
                list_deco.Add(new KeyValuePair<string, string>("", ""));
                list_deco.Add(new KeyValuePair<string, string>("(¯`·._.·[", "]·._.·´¯)"));
                list_deco.Add(new KeyValuePair<string, string>("¨°o.O", "O.o°¨"));
                list_deco.Add(new KeyValuePair<string, string>("×÷·.·´¯`·)»", "«(·´¯`·.·÷×"));
                list_deco.Add(new KeyValuePair<string, string>("· ··^v´¯`×)", "(×´¯`v^·· ·"));
                list_deco.Add(new KeyValuePair<string, string>(",.-~*'¨¯¨'*·~-.¸-(_", "_)-,.-~*'¨¯¨'*·~-.¸"));
                list_deco.Add(new KeyValuePair<string, string>("Oº°‘¨", "¨‘°ºO"));
                list_deco.Add(new KeyValuePair<string, string>("- - --^[", "]^-- - -"));
                list_deco.Add(new KeyValuePair<string, string>("•·.·´¯`·.·•", "•·.·´¯`·.·•"));
                list_deco.Add(new KeyValuePair<string, string>("`·.¸¸.·´´¯`··._.·", "`·.¸¸.·´´¯`··._.·"));
                list_deco.Add(new KeyValuePair<string, string>("(¯`·._)", "(¯`·._)"));
                list_deco.Add(new KeyValuePair<string, string>("¯¨'*·~-.¸¸,.-~*'", "¯¨'*·~-.¸¸,.-~*'"));
                list_deco.Add(new KeyValuePair<string, string>("×º°”˜`”°º×", "×º°”˜`”°º×"));
                list_deco.Add(new KeyValuePair<string, string>("·´)›", "‹(`·"));
                list_deco.Add(new KeyValuePair<string, string>("¸„.-·~¹°”ˆ˜¨", "¨˜ˆ”°¹~·-.„¸"));
                list_deco.Add(new KeyValuePair<string, string>("×º°”˜`”°º×", "×º°”˜´”°º×"));
                list_deco.Add(new KeyValuePair<string, string>("(¯`·._.•", "•._.·´¯)"));
                list_deco.Add(new KeyValuePair<string, string>("—÷[(`", "´)]÷—"));
                list_deco.Add(new KeyValuePair<string, string>("—(•·÷[", "]÷·•)—"));
                list_deco.Add(new KeyValuePair<string, string>("—¤÷(`[¤", "¤]´)÷¤—"));
                list_deco.Add(new KeyValuePair<string, string>("··¤(`×[¤", "¤]×´)¤··"));
                list_deco.Add(new KeyValuePair<string, string>("·´¯`·\u00AD»", "«\u00AD·´¯`·"));
                list_deco.Add(new KeyValuePair<string, string>("]¦•¦[", "]¦•¦["));
                list_deco.Add(new KeyValuePair<string, string>("`·.,¸¸,.·´¯", "¯`·.,¸¸,.·´"));
                list_deco.Add(new KeyValuePair<string, string>("[`·.]", "[.·´]"));
                list_deco.Add(new KeyValuePair<string, string>("(`·.·•", "•·.·´)"));
                list_deco.Add(new KeyValuePair<string, string>("•´¯¥¯`•", "•´¯¥¯`•"));
                list_deco.Add(new KeyValuePair<string, string>("•^v^–[", "]–^v^•"));
                list_deco.Add(new KeyValuePair<string, string>("•·´¯°·","·°¯`·•"));
                list_deco.Add(new KeyValuePair<string, string>("·°¯`·•","•·´¯°·"));
                list_deco.Add(new KeyValuePair<string, string>("§.·´¨`°÷·..×","×..·÷°´¨`·.§"));
                list_deco.Add(new KeyValuePair<string, string>("]|I{•------»","«------•}I|["));
                list_deco.Add(new KeyValuePair<string, string>("•]•·´º´·»","«·´º´·•[•"));
                list_deco.Add(new KeyValuePair<string, string>("ðº°˜¨","¨˜°ºð"));
                list_deco.Add(new KeyValuePair<string, string>("<º))))><.·´¯`·.", ".·´¯`·.¸><((((º>"));
                list_deco.Add(new KeyValuePair<string, string>("- -¤--^]", "[^--¤- -"));
                list_deco.Add(new KeyValuePair<string, string>("~²ºº²~", "~²ºº³~"));
                list_deco.Add(new KeyValuePair<string, string>("._|.<(+_+)>.|_.", "._|.<(+_+)>.|_."));
                list_deco.Add(new KeyValuePair<string, string>("..|..<(+_", "_+)>..|.."));
                list_deco.Add(new KeyValuePair<string, string>("-·=»‡«=·-", "-·=»‡«=·-"));
                list_deco.Add(new KeyValuePair<string, string>("•°o.O", "O.o°•"));
                list_deco.Add(new KeyValuePair<string, string>("+*¨^¨*+ ", "+*¨^¨*+"));
                list_deco.Add(new KeyValuePair<string, string>("––––•(-• ", "•-)•––––"));
                list_deco.Add(new KeyValuePair<string, string>("(¯`•¸·´¯) ", "(¯`·¸•´¯)"));
                list_deco.Add(new KeyValuePair<string, string>("··¤(`×[¤ ", "¤]×´)¤··"));
                list_deco.Add(new KeyValuePair<string, string>("—(•·÷[ ", "]÷·•)—"));
                list_deco.Add(new KeyValuePair<string, string>("·ï¡÷¡ï· ", "·ï¡÷¡ï·"));
                list_deco.Add(new KeyValuePair<string, string>("()¯¯¯)¯¯", "¯¯)))~~~"));
                list_deco.Add(new KeyValuePair<string, string>("°º¤ø,¸¸,ø¤º°`°º¤ø,¸ ", "°º¤ø,¸¸,ø¤º°`°º¤ø,¸"));
                list_deco.Add(new KeyValuePair<string, string>(";)°¨¨°º\"°¨¨°(*)(_.·´¯`·«¤° ", "°¤»·´¯`·._)(*)°¨¨°º\"°¨¨°;)"));
                list_deco.Add(new KeyValuePair<string, string>("»-(¯`v´¯)-»", "»-(¯`v´¯)-»"));
                list_deco.Add(new KeyValuePair<string, string>("°l||l° ", "°l||l°"));
                list_deco.Add(new KeyValuePair<string, string>("•°¤*(¯`°(F)(", ")(F)°´¯)*¤°•"));
                list_deco.Add(new KeyValuePair<string, string>("—¤÷(`[¤*", "*¤]´)÷¤—"));
                list_deco.Add(new KeyValuePair<string, string>("¸.´)(`·[", "]·´)(` .¸"));
                list_deco.Add(new KeyValuePair<string, string>("·÷±‡±", "±‡±÷"));
                list_deco.Add(new KeyValuePair<string, string>("+*¨^¨*+ ", "+*¨^¨*+"));
            }
        }


        /// <summary>
        /// Call this only after at least one Decoration has been constructed, because list_deco is
        /// null until then. An index below 0 or at or above Count makes the List indexer throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static string getLeft(int index)
        {
            return list_deco[index].Key;
        }

        /// <summary>
        /// Has the same preconditions as getLeft(int). It returns the Value half of the same pair
        /// that getLeft returns as Key.
        /// </summary>
        public static string getRight(int index)
        {
            return list_deco[index].Value;
        }

        /// <summary>
        /// With the 57 entries added above, this returns 57, so valid indexes run from 0 to 56.
        /// Reading it before any construction throws, because list_deco is still null.
        /// </summary>
        public static int Count
        {
            get { return list_deco.Count; }
        }

        public string getLeft()
        {
            // Delegates to the static overload with the stored index. That index can only hold 0
            // or a value the setter accepted, so it stays in range.
            return getLeft(selectedindex);
        }

        public string getRight()
        {
            return getRight(selectedindex);
        }

        public int SelectedIndex
        {
            get
            {
                return selectedindex;
            }
            // Out-of-range values are ignored without an error or an event. For example, with
            // Count at 57, setting 57 or -1 leaves the selection unchanged. Setting the current
            // index again still raises the event.
            set
            {
                if (value >= 0 && value < Count)
                {
                    // The field is stored before the event fires, so handlers that read
                    // SelectedIndex or call getLeft() see the new selection.
                    selectedindex = value;

                    // The null check skips the call when no handler is subscribed. Invoking a
                    // delegate with no subscribers would throw.
                    if (SelectIndex != null)
                        SelectIndex.Invoke(this, value);
                }
            }
        }
    }
}
