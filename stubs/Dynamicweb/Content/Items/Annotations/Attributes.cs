// A plain stand-in for the host platform's item annotations, written from this project's models; not the platform's code.
namespace Dynamicweb.Content.Items.Annotations
{
	using System;

	/// <summary>
	/// The display name of an item type or field.
	/// </summary>
	public class NameAttribute : Attribute
	{
		public NameAttribute(string name)
		{
		}
	}

	/// <summary>
	/// The category of an item type.
	/// </summary>
	public class CategoryAttribute : Attribute
	{
		public CategoryAttribute(string category)
		{
		}
	}

	/// <summary>
	/// The group of a field in the item's editor.
	/// </summary>
	public class GroupAttribute : Attribute
	{
		public GroupAttribute(string group)
		{
		}
	}

	/// <summary>
	/// The default value of a field.
	/// </summary>
	public class DefaultValueAttribute : Attribute
	{
		public DefaultValueAttribute(string value)
		{
		}
	}

	/// <summary>
	/// Marks a field as required.
	/// </summary>
	public class RequiredAttribute : Attribute
	{
	}

	/// <summary>
	/// Marks a field as long text.
	/// </summary>
	public class LongTextAttribute : Attribute
	{
	}
}
