using Games.Item;
using UnityEngine;

namespace Shark
{
    /// <summary>
    /// Pooled children of a UI container.
    /// </summary>
    public static class UITool
    {
        /// <summary>
        /// The child of parent at index, shown; when parent has fewer children, a copy of template
        /// is made under it.
        /// </summary>
        public static GameObject GetOrCreateGo(int index, Transform parent, GameObject template)
        {
            GameObject go;
            if (index < parent.childCount)
            {
                go = parent.GetChild(index).gameObject;
            }
            else
            {
                go = Object.Instantiate(template, parent);
            }
            go.SetActive(true);
            return go;
        }

        /// <summary>
        /// Hides every child of parent from fromIndex on.
        /// </summary>
        public static void SetChildActiveFalse(int fromIndex, Transform parent)
        {
            for (int i = fromIndex; i < parent.childCount; ++i)
            {
                parent.GetChild(i).gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// An item slot: shows an item's name, icon and count on the slot's Name, Icon and Count labels.
    /// </summary>
    public class UIItemCtrl : MonoBehaviour
    {
        private CItem m_Item;

        public CItem Item { get { return m_Item; } }

        /// <summary>The item-show-type bit set the slot was given with its item.</summary>
        public int ShowTypeBits { get; private set; }

        /// <summary>Whether the item's tips, when clicked, show their buttons.</summary>
        public bool TipsShowBtn { get; private set; } = true;

        /// <summary>
        /// Shows item in this slot; showTypeBits is the item-show-type bit set the slot is shown with.
        /// </summary>
        public void ChangeItem(CItem item, int showTypeBits)
        {
            m_Item = item;
            ShowTypeBits = showTypeBits;
            SetLabel("Name", item.GetName());
            SetLabel("Icon", item.GetIcon());
            SetLabel("Count", item.ItemCount.ToString());
        }

        /// <summary>
        /// The item's tips, when clicked, show no buttons and no get-path.
        /// </summary>
        public void SetBtnOnClickNoneBtnAndNoneGetPath()
        {
            TipsShowBtn = false;
            if (m_Item != null)
            {
                m_Item.ItemShowGetPath = false;
            }
        }

        private void SetLabel(string path, string text)
        {
            Transform child = transform.Find(path);
            UILabel label = child != null ? child.GetComponent<UILabel>() : null;
            if (label != null)
            {
                label.text = text;
            }
        }
    }
}
