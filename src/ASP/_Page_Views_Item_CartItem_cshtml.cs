namespace ASP {
    #line 2 "..\..\Views\Item\CartItem.cshtml"
    using System;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Item\CartItem.cshtml"
    using System.Collections.Generic;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Item\CartItem.cshtml"
    using System.Linq;
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Item\CartItem.cshtml"
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Item\CartItem.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    using System.Web.UI;
    
    #line 7 "..\..\Views\Item\CartItem.cshtml"
    using CameraOnRent.Helper;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Item\CartItem.cshtml"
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
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Item/CartItem.cshtml")]
    public partial class _Page_Views_Item_CartItem_cshtml : System.Web.Mvc.WebViewPage<IEnumerable<RentalCartItems>> {

        public _Page_Views_Item_CartItem_cshtml() {
        }

        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        public override void Execute() {
#line 2 "..\..\Views\Item\CartItem.cshtml"

Layout = null;

#line default
#line hidden
WriteLiteral("\r\n");

            
            #line 5 "..\..\Views\Item\CartItem.cshtml"
      
    if (Model.Count() > 0)
    {
        var TotalAmount = Model.Where(p => p.IsAvailableForRent == true).Sum(p => p.Price);
        if (TotalAmount > 0)
        {

            
            #line default
            #line hidden
WriteLiteral("        <a");

WriteLiteral(" style=\"cursor:pointer;\"");

WriteLiteral(" href=\"javascript:void(0);\"");

WriteLiteral(" onclick=\"OpenCart()\"");

WriteLiteral(" class=\"offcanvas-cart-toggle\"");

WriteLiteral("><span");

WriteLiteral(" class=\"icon\"");

WriteLiteral("><i");

WriteLiteral(" class=\"icofont-cart\"");

WriteLiteral("></i><span");

WriteLiteral(" class=\"count\"");

WriteLiteral(">");

            
            #line 12 "..\..\Views\Item\CartItem.cshtml"
                                                                      Write(Model.Where(p => p.IsAvailableForRent == true).Count());

            
            #line default
            #line hidden
WriteLiteral("</span></span> <span");

WriteLiteral(" class=\"text\"");

WriteLiteral(">₹ ");

            
            #line 12 "..\..\Views\Item\CartItem.cshtml"
                                                                                                                                              Write(Model.Where(p => p.IsAvailableForRent == true).Sum(p => p.Price).ToString("00"));

            
            #line default
            #line hidden
WriteLiteral(" (");

            
            #line 12 "..\..\Views\Item\CartItem.cshtml"
                                                                                                                                                                                                             Write(Model.Where(p => p.IsAvailableForRent == true).Count());

            
            #line default
            #line hidden
WriteLiteral(" items)</span></a>\r\n");

WriteLiteral("        <!--Offcanvas Cart Section Start-->\r\n");

WriteLiteral("        <div");

WriteLiteral(" class=\"offcanvas-cart-section\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"inner\"");

WriteLiteral(">\r\n\r\n\r\n                <!--Offcanvas Cart Top Start-->\r\n                <div");

WriteLiteral(" class=\"offcanvas-cart-top\"");

WriteLiteral(">\r\n                    <button");

WriteLiteral(" onclick=\"CloseCart()\"");

WriteLiteral(" class=\"offcanvas-cart-close\"");

WriteLiteral(">Close Cart <i");

WriteLiteral(" class=\"icofont-close-line\"");

WriteLiteral("></i></button>\r\n                </div>\r\n\r\n                <div");

WriteLiteral(" class=\"offcanvas-cart-wrap\"");

WriteLiteral(">\r\n\r\n                    <!--Offcanvas Cart Start-->\r\n                    <!--Offcanvas " +
"Cart Item Start-->\r\n");

            
            #line 33 "..\..\Views\Item\CartItem.cshtml"
                     foreach (var item in Model.Where(p => p.IsAvailableForRent == true))
                    {

            
            #line default
            #line hidden
WriteLiteral("                        <div");

WriteLiteral(" class=\"offcanvas-cart-item\"");

WriteLiteral(">\r\n                            <a");

WriteAttribute("href", Tuple.Create(" href=\"", 1396), Tuple.Create("\"", 1424)
, Tuple.Create(Tuple.Create("", 1403), Tuple.Create("/product/", 1403), true)
, Tuple.Create(Tuple.Create("", 1412), Tuple.Create<System.Object, System.Int32>(item.ItemId
            
            #line 35 "..\..\Views\Item\CartItem.cshtml"
                               , 1412), false)
);

WriteLiteral(" class=\"image\"");

WriteLiteral("><img");

WriteAttribute("src", Tuple.Create(" src=\"", 1444), Tuple.Create("\"", 1464)
            
            #line 35 "..\..\Views\Item\CartItem.cshtml"
                                                                              , Tuple.Create(Tuple.Create("", 1450), Tuple.Create<System.Object, System.Int32>(item.ImageUrl
            
            #line default
            #line hidden
, 1450), false)
);

WriteAttribute("alt", Tuple.Create(" alt=\"", 1465), Tuple.Create("\"", 1485)
            
            #line 35 "..\..\Views\Item\CartItem.cshtml"
                                                                                              , Tuple.Create(Tuple.Create("", 1471), Tuple.Create<System.Object, System.Int32>(item.PartCode
            
            #line default
            #line hidden
, 1471), false)
);

WriteLiteral("></a>\r\n                            <div");

WriteLiteral(" class=\"content\"");

WriteLiteral(">\r\n                                <a");

WriteAttribute("href", Tuple.Create(" href=\"", 1578), Tuple.Create("\"", 1606)
, Tuple.Create(Tuple.Create("", 1585), Tuple.Create("/product/", 1585), true)
, Tuple.Create(Tuple.Create("", 1594), Tuple.Create<System.Object, System.Int32>(item.ItemId
            
            #line 37 "..\..\Views\Item\CartItem.cshtml"
                               , 1594), false)
);

WriteLiteral(" class=\"title\"");

WriteLiteral(" style=\"white-space:inherit !important\"");

WriteLiteral(">");

            
            #line 37 "..\..\Views\Item\CartItem.cshtml"
                                                                                                                   Write(item.PartCode);

            
            #line default
            #line hidden
WriteLiteral("</a>\r\n                                <span");

WriteLiteral(" class=\"price\"");

WriteLiteral(">Price: <i");

WriteLiteral(" class=\"fa fa-inr\"");

WriteLiteral(" aria-hidden=\"true\"");

WriteLiteral("></i>");

            
            #line 38 "..\..\Views\Item\CartItem.cshtml"
                                                                        Write(item.Price.ToString("00"));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                                <span");

WriteLiteral(" class=\"qty\"");

WriteLiteral(">Qty: ");

            
            #line 39 "..\..\Views\Item\CartItem.cshtml"
                                                 Write(item.Quantity);

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n                            </div>\r\n                            <button");

WriteAttribute("onclick", Tuple.Create(" onclick=\"", 1968), Tuple.Create("\"", 2023)
, Tuple.Create(Tuple.Create("", 1978), Tuple.Create("RemoveCartItem(\'", 1978), true)
, Tuple.Create(Tuple.Create("", 1994), Tuple.Create<System.Object, System.Int32>(item.ItemId
            
            #line 41 "..\..\Views\Item\CartItem.cshtml"
                                                  , 1994), false)
, Tuple.Create(Tuple.Create("", 2006), Tuple.Create("\',\'", 2006), true)
, Tuple.Create(Tuple.Create("", 2009), Tuple.Create<System.Object, System.Int32>(item.CartId
            
            #line 41 "..\..\Views\Item\CartItem.cshtml"
                                                                     , 2009), false)
, Tuple.Create(Tuple.Create("", 2021), Tuple.Create("\')", 2021), true)
);

WriteLiteral(" class=\"cart-item-remove\"");

WriteLiteral("><i");

WriteLiteral(" class=\"icofont-ui-delete\"");

WriteLiteral("></i></button>\r\n                        </div>\r\n");

            
            #line 43 "..\..\Views\Item\CartItem.cshtml"
                    }

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 45 "..\..\Views\Item\CartItem.cshtml"
                     if (Model.Count() > 0)
                    {

            
            #line default
            #line hidden
WriteLiteral("                        <div");

WriteLiteral(" class=\"offcanvas-cart-footer\"");

WriteLiteral(">\r\n                            <h5");

WriteLiteral(" class=\"total\"");

WriteLiteral(">Total: <span");

WriteLiteral(" class=\"amount\"");

WriteLiteral(">₹");

            
            #line 47 "..\..\Views\Item\CartItem.cshtml"
                                                Write(Model.Where(p => p.IsAvailableForRent == true).Sum(p => p.Price).ToString("00"));

            
            #line default
            #line hidden
WriteLiteral("</span></h5>\r\n                            <a");

WriteLiteral(" href=\"/item/CartDetailPage\"");

WriteLiteral(" class=\"btn checkout-btn\"");

WriteLiteral(">Cart Detail</a>\r\n                        </div>\r\n");

WriteLiteral("                        <!--Offcanvas Cart Footer End-->\r\n");

            
            #line 51 "..\..\Views\Item\CartItem.cshtml"
                    }

            
            #line default
            #line hidden
WriteLiteral("                </div>\r\n\r\n            </div>\r\n        </div>\r\n");

            
            #line 57 "..\..\Views\Item\CartItem.cshtml"
        }

        else
        {

            
            #line default
            #line hidden
WriteLiteral("        <a");

WriteLiteral(" style=\"cursor:pointer;display:flex;align-items:center;color:#fff\"");

WriteLiteral(" href=\"javascript:void(0);\"");

WriteLiteral(" class=\"\"");

WriteLiteral("><span");

WriteLiteral(" class=\"icon\"");

WriteLiteral("><i");

WriteLiteral(" class=\"icofont-cart\"");

WriteLiteral(" style=\"font-size: 26px\"");

WriteLiteral("></i></a>\r\n");

            
            #line 61 "..\..\Views\Item\CartItem.cshtml"
        }
    }
    else
    {

            
            #line default
            #line hidden
WriteLiteral("    <a");

WriteLiteral(" style=\"cursor: pointer; display: flex; align-items: center; color: #fff\"");

WriteLiteral(" href=\"javascript:void(0);\"");

WriteLiteral(" class=\"\"");

WriteLiteral("><span");

WriteLiteral(" class=\"icon\"");

WriteLiteral("><i");

WriteLiteral(" class=\"icofont-cart\"");

WriteLiteral(" style=\"font-size: 26px\"");

WriteLiteral("></i></a>\r\n");

            
            #line 65 "..\..\Views\Item\CartItem.cshtml"
    }

            
            #line default
            #line hidden
WriteLiteral("\r\n");

        }
    }
}
#pragma warning restore 1591
