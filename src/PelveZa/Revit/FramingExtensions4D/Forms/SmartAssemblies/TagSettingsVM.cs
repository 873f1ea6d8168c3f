/*
 * Holds the tag settings as a list of pairs, each joining a category selector with a tag template
 * selector. The Document constructor fills the list with two pairs whose choices are read from the
 * Revit document. The parameterless constructor leaves the list empty. GetTagCategoriesInDocument
 * builds the category choices: a "None" entry plus three fixed structural categories, sorted by
 * name.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq;
using Prism.Mvvm;
using PelveZa.Revit.FramingExtensions4D.Classes.WorkShop;
using Ac.Mui;
using VM = PelveZa.Revit.FramingExtensions4D.Classes.WorkShop.VM;

namespace PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
	public class TagSettingsVM : SettingsVMBase
	{
		/// <summary>
		/// Initialized here so the parameterless constructor yields an empty list rather than null.
		/// </summary>
		private List<TagSettingsPair> _tagCategoryItems = new List<TagSettingsPair>();

		#region Tag Category Items

		public List<TagSettingsPair> TagCategoryItems
		{
			get { return _tagCategoryItems; }
			// Only stores the new list. This setter itself raises no change notification.
			set
			{
				_tagCategoryItems = value;
			}
		}

		#endregion Tag Category Items

		public TagSettingsVM() : base()
		{

		}
		public TagSettingsVM(Document doc)
		{
			TestInit(doc);
		}
		/// <summary>
		/// Creates two pairs with identical choices. Each pair gets its own config items and its
		/// own freshly built category list, so editing one pair does not alter the other.
		/// </summary>
		private void TestInit(Document doc)
		{
			// Replaces any existing list so the two pairs below are its only entries.
			this.TagCategoryItems = new List<TagSettingsPair>();

			TagSettingsPair p1 = new TagSettingsPair();

			TagSettingsPair p2 = new TagSettingsPair();

			p1.Cat = new CategoryConfigItem();
			p1.Cat.SetAllTemplates(GetTagCategoriesInDocument(doc), doc);

			p1.ConfigItem = new TagTemplateConfigItem();
			p1.ConfigItem.SetAllTemplates(TagTemplateConfigItem.GetAllTagTemplatesInDocument(doc), doc);

			p2.Cat = new CategoryConfigItem();
			p2.Cat.SetAllTemplates(GetTagCategoriesInDocument(doc), doc);

			p2.ConfigItem = new TagTemplateConfigItem();
			p2.ConfigItem.SetAllTemplates(TagTemplateConfigItem.GetAllTagTemplatesInDocument(doc), doc);

			TagCategoryItems.Add(p1);
			TagCategoryItems.Add(p2);
		}

		/// <summary>
		/// Returns the choices for a category selector, in the form (ElementId, display name).
		/// </summary>
		public static List<VM.ElementIdAndName> GetTagCategoriesInDocument(Document doc)
		{
			var categories = new List<BuiltInCategory>();

			categories.Add(BuiltInCategory.OST_Rebar);
			categories.Add(BuiltInCategory.OST_StructConnections);
			categories.Add(BuiltInCategory.OST_StructuralFraming);

			var retVal = new List<VM.ElementIdAndName>();

			try
			{
				// The "None" entry uses InvalidElementId. Its text comes from
				// Localization.GetString with the given key and default.
				retVal.Add(new VM.ElementIdAndName(ElementId.InvalidElementId, Localization.GetString("globalListItemNone", "-- None --")));

				foreach (var item in categories)
				{
					// Each name is read from the document's category settings, so it follows the
					// document rather than a fixed string.
					retVal.Add(new VM.ElementIdAndName(new ElementId(item), doc.Settings.Categories.get_Item(item).Name));
				}

				// The "None" entry is sorted along with the others, so where it lands depends on
				// its text.
				retVal = retVal.OrderBy(x => x.Name).ToList();
			}
			catch { }

			return retVal;
		}
	}

	/// <summary>
	/// Plain holder that pairs one category selection with one tag template selection. Its setters
	/// only assign the fields.
	/// </summary>
	public class TagSettingsPair
	{
		private CategoryConfigItem _cat;
		private TagTemplateConfigItem _configItem;

		#region Category Item
		public CategoryConfigItem Cat
		{
			get { return _cat; }
			set
			{
				_cat = value;
			}
		}
		#endregion Category Item

		#region Config Item

		public TagTemplateConfigItem ConfigItem
		{
			get { return _configItem; }
			set
			{
				_configItem = value;
			}
		}
		#endregion Config Item

	}
}
