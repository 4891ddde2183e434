namespace ASP {
    #line 2 "..\..\Views\Item\CategoryForFilter.cshtml"
    using System;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Item\CategoryForFilter.cshtml"
    using System.Collections.Generic;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Item\CategoryForFilter.cshtml"
    using System.Linq;
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Item\CategoryForFilter.cshtml"
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Item\CategoryForFilter.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    using System.Web.UI;
    
    #line 7 "..\..\Views\Item\CategoryForFilter.cshtml"
    using CameraOnRent.Helper;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Item\CategoryForFilter.cshtml"
    using CameraOnRent.ViewModel;
    
    #line default
    #line hidden
    
    #line 1 "..\..\Views\_ViewStart.cshtml"
    using CameraOnRent.Utility;
    
    #line default
    #line hidden
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Razor", "2.0.0.0")]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Item/CategoryForFilter.cshtml")]
    public partial class _Page_Views_Item_CategoryForFilter_cshtml : System.Web.Mvc.WebViewPage<IEnumerable<CategoryForFilters>> {

        public _Page_Views_Item_CategoryForFilter_cshtml() {
        }

        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        public override void Execute() {
#line 2 "..\..\Views\Item\CategoryForFilter.cshtml"

Layout = null;

#line default
#line hidden
WriteLiteral("\r\n");

            
            #line 5 "..\..\Views\Item\CategoryForFilter.cshtml"
     foreach (var item in Model.OrderBy(p => p.Name))
    {

            
            #line default
            #line hidden
WriteLiteral("    <li><input");

WriteLiteral(" type=\"checkbox\"");

WriteLiteral(" class=\"categoryValue\"");

WriteAttribute("value", Tuple.Create(" value=\"", 189), Tuple.Create("\"", 205)
            
            #line 6 "..\..\Views\Item\CategoryForFilter.cshtml"
       , Tuple.Create(Tuple.Create("", 197), Tuple.Create<System.Object, System.Int32>(item.Id
            
            #line default
            #line hidden
, 197), false)
);

WriteLiteral(" /><span>");

            
            #line 6 "..\..\Views\Item\CategoryForFilter.cshtml"
                                    Write(item.Name);

            
            #line default
            #line hidden
WriteLiteral("</span></li>\r\n");

            
            #line 7 "..\..\Views\Item\CategoryForFilter.cshtml"
    }

            
            #line default
            #line hidden

        }
    }
}
#pragma warning restore 1591
