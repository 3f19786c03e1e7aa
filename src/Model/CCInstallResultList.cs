/*
 * Keeps the probe installation results in a list and looks one up by file name; CDataDefine holds
 * the one shared instance that SetAngleSaveValues searches.
 */
using System.Collections.Generic;

namespace ProbeAngleOperate.Model
{
    public class CCInstallResultList
    {
        private List<CInstallResult> fOutList = new List<CInstallResult>();

        public CCInstallResultList()
        {
        }

        public CInstallResult this[int index]
        {
            get { return fOutList[index]; }
        }
        public int Count
        {
            get { return fOutList.Count; }
        }

        public void Add(CInstallResult ThisObj)
        {
            fOutList.Add(ThisObj);
        }
        public void Remove(CInstallResult ThisObj)
        {
            fOutList.Remove(ThisObj);
        }
        public void RemoveAt(int index)
        {
            fOutList.RemoveAt(index);
        }
        public void Clear()
        {
            fOutList.Clear();
        }

        /// <summary>
        /// Returns the first entry whose FileName equals the argument exactly (ordinal,
        /// case-sensitive), or null when the name is null, empty or not present.
        /// </summary>
        public CInstallResult Find(string FileName)
        {
            if (string.IsNullOrEmpty(FileName))
            {
                return null;
            }
            for (int i = 0; i < fOutList.Count; i++)
            {
                if (FileName == fOutList[i].FileName)
                {
                    return this[i];
                }
            }

            return null;
        }
    }
}
