using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;

namespace xml.Manage.Business.Restrict.Models
{
    /// <summary>
    /// One registered condition: the property of the condition object it fills, its label, its
    /// converter and the factory of its editor.
    /// </summary>
    public class RestrictItem
    {
        public PropertyInfo Property { get; set; }

        public string Label { get; set; }

        public IDataHelper DataHelper { get; set; }

        public Func<IRestrictView> CreateView { get; set; }
    }

    /// <summary>
    /// The conditions of one kind of restriction, in the order they were registered. Each item
    /// reads and writes its property of a TCondition.
    /// </summary>
    public class RestrictCollection<TCondition> : List<RestrictItem> where TCondition : class, new()
    {
        protected void AddCondiction<TDomain, TVo>(Expression<Func<TCondition, TDomain>> selector, string label,
            DataHelper<TDomain, TVo> dataHelper, Func<IRestrictView> createView)
            where TDomain : class
            where TVo : class
        {
            var member = (MemberExpression)selector.Body;
            Add(new RestrictItem
            {
                Property = (PropertyInfo)member.Member,
                Label = label,
                DataHelper = dataHelper,
                CreateView = createView
            });
        }

        /// <summary>The domain model the condition holds for this item (null when not set).</summary>
        public object GetValue(TCondition condition, RestrictItem item)
        {
            return item.Property.GetValue(condition, null);
        }

        /// <summary>Shows the item's editor on the condition's current value and stores what it returns.</summary>
        public bool Edit(TCondition condition, RestrictItem item)
        {
            var view = item.CreateView();
            var current = GetValue(condition, item);
            if (current != null)
            {
                view.SetData(item.DataHelper.ToViewModel(current));
            }
            if (view.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return false;
            }
            item.Property.SetValue(condition, item.DataHelper.ToDomainModel(view.GetData()), null);
            return true;
        }

        /// <summary>The condition's text for the item, as the converter renders it.</summary>
        public string ToHtml(TCondition condition, RestrictItem item)
        {
            var current = GetValue(condition, item);
            return current == null ? string.Empty : item.DataHelper.ToHtml(item.DataHelper.ToViewModel(current));
        }
    }
}
