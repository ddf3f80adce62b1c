// Stand-in for ABP's SelectItemsAttribute; only ABP's form tag helpers read it.
using System;

namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

public class SelectItemsAttribute : Attribute
{
    public SelectItemsAttribute(string itemsListPropertyName)
    {
    }
}
