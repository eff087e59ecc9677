// Stand-in part of the phone: what its screen shows of a page, as the platform renderers would:
// the visible views in tree order, list rows made from their templates (CollectionView, ListView),
// and the names pages give their views (x:Name fields), so input can name a view.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace MauiHost
{
    /// <summary>A visible element on the screen, with the list row it belongs to (if any).</summary>
    sealed class Node
    {
        public Element Element;
        public Node Parent;
        public int Depth;
        /// <summary>Set on the root view of a list row: the row's item and its list.</summary>
        public object Item;
        public Element List;
        public Cell Cell;

        public Node Row
        {
            get
            {
                for (var n = this; n != null; n = n.Parent)
                    if (n.List != null)
                        return n;
                return null;
            }
        }

        public IEnumerable<Node> SelfAndAncestors()
        {
            for (var n = this; n != null; n = n.Parent)
                yield return n;
        }
    }

    /// <summary>The visible tree of one page, walked once per input.</summary>
    sealed class Tree
    {
        static readonly ConditionalWeakTable<Element, Rows> s_rows = new ConditionalWeakTable<Element, Rows>();

        readonly Dictionary<Element, (string Name, Element Owner)> _names = new Dictionary<Element, (string, Element)>();
        public readonly List<Node> Nodes = new List<Node>();

        public Tree(Element root)
        {
            Visit(root, null, 0);
        }

        public string NameOf(Element element) => _names.TryGetValue(element, out var entry) ? entry.Name : null;

        public Element OwnerOf(Element element) => _names.TryGetValue(element, out var entry) ? entry.Owner : null;

        public IEnumerable<Node> Subtree(Node node)
        {
            var start = Nodes.IndexOf(node);
            if (start < 0)
                yield break;
            yield return node;
            for (var i = start + 1; i < Nodes.Count && Nodes[i].Depth > node.Depth; i++)
                yield return Nodes[i];
        }

        void Visit(Element element, Node parent, int depth, object item = null, Element list = null, Cell cell = null)
        {
            // Hidden, or faded out entirely: a person sees none of it.
            if (element is VisualElement visual && (!visual.IsVisible || visual.Opacity <= 0))
                return;
            var node = new Node { Element = element, Parent = parent, Depth = depth, Item = item, List = list, Cell = cell };
            Nodes.Add(node);
            CollectNames(element);

            if (element is Label)
                return;
            if (element is ListView listView)
            {
                foreach (var (rowItem, rowCell, view) in RealizeListView(listView))
                {
                    if (view != null)
                        Visit(view, node, depth + 1, rowItem, listView, rowCell);
                    else
                        Visit(rowCell, node, depth + 1, rowItem, listView, rowCell);
                }
                return;
            }
            if (element is ItemsView itemsView)
            {
                foreach (var (rowItem, view, isHeader) in RealizeItemsView(itemsView))
                    Visit(view, node, depth + 1, isHeader ? null : rowItem, isHeader ? null : itemsView);
                return;
            }
            foreach (var child in Children(element))
                Visit(child, node, depth + 1);
        }

        static IEnumerable<Element> Children(Element element)
        {
            if (element is IVisualTreeElement tree)
                return tree.GetVisualChildren().OfType<Element>().ToList();
            return ((IElementController)element).LogicalChildren;
        }

        /// <summary>x:Name fields of the app's own pages and controls name their views. The outer
        /// owner's name wins, since the tree is walked from the page down.</summary>
        void CollectNames(Element owner)
        {
            for (var type = owner.GetType(); type != null && !IsMauiType(type); type = type.BaseType)
            {
                foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!typeof(Element).IsAssignableFrom(field.FieldType) || field.Name.Contains('<'))
                        continue;
                    if (field.GetValue(owner) is Element named && named != owner && !_names.ContainsKey(named))
                        _names[named] = (field.Name, owner);
                }
            }
            if (!_names.ContainsKey(owner) && !string.IsNullOrEmpty(owner.StyleId))
                _names[owner] = (owner.StyleId, null);
        }

        public static bool IsMauiType(Type type) =>
            type.Assembly.GetName().Name.StartsWith("Microsoft.Maui", StringComparison.Ordinal) || type == typeof(object);

        /// <summary>ListView rows through ListView's own templated items (cells parented to the list).</summary>
        static IEnumerable<(object, Cell, View)> RealizeListView(ListView listView)
        {
            var cells = ((ITemplatedItemsView<Cell>)listView).TemplatedItems;
            var rows = new List<(object, Cell, View)>();
            for (var i = 0; i < cells.Count; i++)
            {
                var cell = cells[i];
                if (cell is ViewCell viewCell)
                    rows.Add((cell.BindingContext, cell, viewCell.View));
                else
                    rows.Add((cell.BindingContext, cell, null));
            }
            return rows;
        }

        /// <summary>CollectionView / CarouselView rows: each item's template made once and kept while
        /// the item stays in the source, as the platform recycler would show it.</summary>
        static IEnumerable<(object Item, View View, bool IsHeader)> RealizeItemsView(ItemsView itemsView)
        {
            // Rows are made for every item in the source at once, and each view stays tied to one
            // item, found again by reference together with its header flag. Android's RecyclerView
            // differs: it makes views only for the rows in sight and binds a view to other items
            // as the list scrolls. So this screen shows every row of a long list. A view built for
            // an item is used again on later walks until that item leaves the source, and then its
            // view is dropped as a logical child.
            var rows = s_rows.GetValue(itemsView, _ => new Rows());
            var wanted = new List<(object Item, bool IsHeader)>();
            if (itemsView is GroupableItemsView { IsGrouped: true } grouped)
            {
                foreach (var group in itemsView.ItemsSource ?? Array.Empty<object>())
                {
                    wanted.Add((group, true));
                    if (group is IEnumerable members)
                        foreach (var member in members)
                            wanted.Add((member, false));
                }
            }
            else
            {
                foreach (var entry in itemsView.ItemsSource ?? Array.Empty<object>())
                    wanted.Add((entry, false));
            }

            var result = new List<(object, View, bool)>();
            var kept = new Dictionary<(object, bool), View>(new RowKeyComparer());
            foreach (var (entry, isHeader) in wanted)
            {
                if (entry == null)
                    continue;
                if (!rows.Views.TryGetValue((entry, isHeader), out var view) && !kept.TryGetValue((entry, isHeader), out view))
                {
                    view = MakeRow(itemsView, entry, isHeader);
                    itemsView.AddLogicalChild(view);
                }
                kept[(entry, isHeader)] = view;
                result.Add((entry, view, isHeader));
            }
            foreach (var old in rows.Views)
                if (!kept.ContainsKey(old.Key))
                    itemsView.RemoveLogicalChild(old.Value);
            rows.Views = kept;
            return result;
        }

        static View MakeRow(ItemsView itemsView, object entry, bool isHeader)
        {
            var template = isHeader ? (itemsView as GroupableItemsView)?.GroupHeaderTemplate : itemsView.ItemTemplate;
            if (template is DataTemplateSelector selector)
                template = selector.SelectTemplate(entry, itemsView);
            View view = template?.CreateContent() as View;
            view ??= new Label { Text = entry.ToString() };
            view.BindingContext = entry;
            return view;
        }

        sealed class Rows
        {
            public Dictionary<(object, bool), View> Views = new Dictionary<(object, bool), View>(new RowKeyComparer());
        }

        sealed class RowKeyComparer : IEqualityComparer<(object, bool)>
        {
            public bool Equals((object, bool) x, (object, bool) y) => ReferenceEquals(x.Item1, y.Item1) && x.Item2 == y.Item2;

            public int GetHashCode((object, bool) key) => RuntimeHelpers.GetHashCode(key.Item1) ^ key.Item2.GetHashCode();
        }
    }
}
