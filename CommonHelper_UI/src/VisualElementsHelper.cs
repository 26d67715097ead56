using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace CommonHelper_UI
{
    public static class VisualElementsHelper
    {
        /// <summary>
        ///   gets first child of type 'T_' within child hierarchy of 'obj'
        ///   [Parent: FrameworkElement, Child: FrameworkElement]
        ///
        ///   ... for searching FrameworkElement within parent
        ///   opposite of that: FindVisualParent
        /// </summary>
        public static T_ FindVisualChild<T_>(DependencyObject obj) where T_ : DependencyObject
        {
            // Depth-first search: each child's whole subtree is searched before the next sibling,
            // so a deep match under an earlier child wins over a shallow one under a later child.
            if (obj == null) return default(T_);

            int qChilds = VisualTreeHelper.GetChildrenCount(obj);
            for (int i = 0; i < qChilds; i++)
            {
                var child = VisualTreeHelper.GetChild(obj, i);
                if (child != null && child is T_)
                    return (T_)child;

                var childItem = FindVisualChild<T_>(child);
                if (childItem != null) return childItem;
            }

            return default(T_);
        }

        /// <summary>
        /// gets first child with specified name within child hierarchy of 'obj'
        ///   [Parent: FrameworkElement, Child: FrameworkElement]
        ///
        ///   ... for searching FrameworkElement within parent
        ///   opposite of that: FindVisualParent
        /// </summary>
        public static FrameworkElement FindVisualChild(FrameworkElement obj, string name)
        {
            if (obj == null || string.IsNullOrEmpty(name))
                return null;

            int qChilds = VisualTreeHelper.GetChildrenCount(obj);
            for (int i = 0; i < qChilds; i++)
            {
                // Children that are not FrameworkElements become null here; their subtrees are
                // then searched through FindVisualChilds.
                var child = VisualTreeHelper.GetChild(obj, i) as FrameworkElement;

                if (child != null && child.Name == name)
                    return child;

                var childItem = child != null ? FindVisualChild(child, name) :
                    FindVisualChilds<FrameworkElement>(VisualTreeHelper.GetChild(obj, i)).FirstOrDefault(e => e.Name == name);
                if (childItem != null) return childItem;
            }

            return null;
        }


        /// <summary>
        /// Lazy depth-first enumeration in pre-order, where a parent comes before its descendants
        /// and matches nested in matches are also returned.
        /// </summary>
        public static IEnumerable<T_> FindVisualChilds<T_>(DependencyObject obj) where T_ : DependencyObject
        {
            if (obj != null)
            {
                int qChilds = VisualTreeHelper.GetChildrenCount(obj);
                for (int i = 0; i < qChilds; i++)
                {
                    var child = VisualTreeHelper.GetChild(obj, i);
                    if (child != null && child is T_)
                        yield return (T_)child;

                    foreach (var childOfChild in FindVisualChilds<T_>(child))
                        yield return childOfChild;
                }
            }
        }





        /// <summary>
        ///   returns parent element with specified name
        ///   of the specified child,
        ///   or null if no any element has found
        ///
        ///   ... walks up the tree from child to root node -> opposite to that direction
        ///   is the method FindVisualChild
        /// </summary>
        public static FrameworkElement FindVisualParent(FrameworkElement child, string name)
        {
            if (child == null || string.IsNullOrWhiteSpace(name))
                return null;

            // Follows only the visual tree; the child itself is never compared with the name.
            FrameworkElement parent = VisualTreeHelper.GetParent(child) as FrameworkElement;
            if (parent == null)
                return null;

            if (parent.Name == name)
                return parent;
            else
                return FindVisualParent(parent, name);
        }

        /// <summary>
        ///   returns parent element of specified type
        ///   as closest in tree 
        ///   of the specified child,
        ///   or null if no any element has found
        ///
        ///   ... walks up the tree from child to root node -> opposite to that direction
        ///   is the method FindVisualChild
        ///
        ///   bSimpleSearch == false: (more comfortable, but more expensive)
        ///     content, logical or visual parent -> GetParentObject(child)
        ///
        ///   bSimpleSearch == true: (simpler)
        ///     [DependencyObject parent] -> VisualTreeHelper.GetParent(child)
        ///
        /// </summary>
        public static T_ FindVisualParent<T_>(DependencyObject child, bool bSimpleSearch = false) where T_ : DependencyObject
        {
            if (child == null) return default(T_);

            // With bSimpleSearch set, only visual parents are used; otherwise content, logical and
            // then visual parents are tried, which also works for ContentElements outside the
            // visual tree.
            DependencyObject parent = bSimpleSearch ? VisualTreeHelper.GetParent(child) :
                                                      GetParentObject(child);

            if (parent == null)
                return default(T_);

            T_ parentElem = parent as T_;
            if (parentElem == null)
                return FindVisualParent<T_>(parent, bSimpleSearch);
            else
                return parentElem;
        }

        /// <summary>
        /// Order: content parent, then logical parent, then visual parent. The first non-null one
        /// is returned.
        /// </summary>
        public static DependencyObject GetParentObject(DependencyObject child)
        {
            if (child == null) return null;

            ContentElement ce = child as ContentElement;

            DependencyObject parent;
            if (ce != null)
            {
                parent = ContentOperations.GetParent(ce);
                if (parent != null) return parent;

                FrameworkContentElement fce = ce as FrameworkContentElement;
                if (fce != null)
                {
                    parent = fce.Parent;
                    if (parent != null) return parent;
                }

                return null;
            }

            FrameworkElement fe = child as FrameworkElement;
            if (fe != null)
            {
                parent = fe.Parent;
                if (parent != null) return parent;
            }

            // VisualTreeHelper.GetParent expects a Visual or Visual3D and throws for other objects
            // such as ContentElements.
            return VisualTreeHelper.GetParent(child);
        }

        /// <summary>
        ///   returns element with specified type at the specified point,
        ///   or null if no any element has found
        ///
        ///   ... walks up the tree from child to root node -> opposite to that direction
        ///   is the method FindVisualChild
        ///
        ///   bSimpleSearch == false: (more comfortable, but more expensive)
        ///     content, logical or visual parent -> GetParentObject(child)
        ///
        ///   bSimpleSearch == true: (simpler)
        ///     [DependencyObject parent] -> VisualTreeHelper.GetParent(child)
        ///
        /// </summary>
        public static T_ FindVisualFromPoint<T_>(UIElement startObj, Point pt, bool bSimpleSearch = false) where T_ : DependencyObject
        {
            if (startObj == null) return default(T_);

            // Hit testing uses the point in startObj's coordinates and returns the topmost element
            // that accepts input there.
            DependencyObject child = startObj.InputHitTest(pt) as DependencyObject;

            if (child == null) return default(T_);

            T_ findObj = child as T_;
            // The hit element itself is returned if it already has the requested type.
            if (findObj != null) return findObj;

            //-- the hit element is not of the requested type, hence find proper up the tree
            return FindVisualParent<T_>(child, bSimpleSearch);
        }

    }//-- VisualElementsHelper. ------------------------------
}//-- Namespace -----------------------------
