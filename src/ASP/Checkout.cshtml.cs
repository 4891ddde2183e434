#pragma warning disable 1591

namespace ASP
{
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using CameraOnRent.Helper;
    
    #line 2 "..\..\Views\Item\Checkout.cshtml"
    using System.Linq;
    
    #line default
    #line hidden
    
    #line 1 "..\..\Views\Item\Checkout.cshtml"
    using CameraOnRent.ViewModel;
    
    #line default
    #line hidden
    
    #line 1 "..\..\Views\Item\Checkout.cshtml"
    using static CameraOnRent.Helper.HelperClass;
    
    #line default
    #line hidden
    using static CameraOnRent.Utility.Constants;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Item/Checkout.cshtml")]
    public partial class _Page_Views_Item_Checkout_cshtml : System.Web.Mvc.WebViewPage<System.Collections.Generic.IEnumerable<CameraOnRent.ViewModel.RentalCartItems>>
    {
        #line hidden
        public _Page_Views_Item_Checkout_cshtml()
        {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
            
            #line 4 "..\..\Views\Item\Checkout.cshtml"
  
    ViewBag.Title = "Checkout";
    Layout = "~/Views/Shared/_LayoutWithOutDateBar.cshtml";

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 8 "..\..\Views\Item\Checkout.cshtml"
  
    var user = GetCustomerActiveDetails((long)ViewBag.UserId);

            
            #line default
            #line hidden
WriteLiteral("\r\n<!--Page Banner Section Start-->\r\n<div");

WriteLiteral(" class=\"section section-wide\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"container-fluid\"");

WriteLiteral(">\r\n\r\n        <!--Page Banner Start-->\r\n        <div");

WriteLiteral(" class=\"page-banner\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"container\"");

WriteLiteral(">\r\n                <h2");

WriteLiteral(" class=\"page-title\"");

WriteLiteral(">Shopping Cart</h2>\r\n                <ul");

WriteLiteral(" class=\"page-breadcrumb\"");

WriteLiteral(">\r\n                    <li><a");

WriteLiteral(" href=\"/\"");

WriteLiteral(">Home</a></li>\r\n                    <li>Checkout</li>\r\n                </ul>\r\n            </div>\r\n        </div>\r\n        <!--Page Banner End-->\r\n\r\n    </div>\r\n</div>\r\n<!--Page Banner Section End-->\r\n<!-- Cart Section Start -->\r\n<div");

WriteLiteral(" class=\"section section-padding\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"container\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"col-12\"");

WriteLiteral(" id=\"dvCartDataAfterLoad\"");

WriteLiteral(">\r\n\r\n");

            
            #line 38 "..\..\Views\Item\Checkout.cshtml"
                 if (Model.Count() > 0)
                {

            
            #line default
            #line hidden
WriteLiteral("                    <div");

WriteLiteral(" class=\"row\"");

WriteLiteral(">\r\n");

            
            #line 40 "..\..\Views\Item\Checkout.cshtml"
                         if (!user.IsVerified)
                        {

            
            #line default
            #line hidden
WriteLiteral("                            <div");

WriteLiteral(" class=\"col-12\"");

WriteLiteral(">\r\n                                <h2");

WriteLiteral(" style=\"color: #B94A48\"");

WriteLiteral("> Your Account is not verified. <a");

WriteLiteral(" href=\"/home/myprofile\"");

WriteLiteral(">Click here</a> to update the profile</h2>\r\n                            </" +
"div>\r\n");

            
            #line 43 "..\..\Views\Item\Checkout.cshtml"
                        }

            
            #line default
            #line hidden
WriteLiteral("                        <div");

WriteLiteral(" class=\"col-12\"");

WriteLiteral(">\r\n                            <h2");

WriteLiteral(" style=\"color:#758e04\"");

WriteLiteral("> Pickup on ");

            
            #line 45 "..\..\Views\Item\Checkout.cshtml"
                                     Write(Model.FirstOrDefault().RentalStartDate.ToString("dd-MMM-yy hh:mm tt"));

            
            #line default
            #line hidden
WriteLiteral(" -  Returned on ");

            
            #line 45 "..\..\Views\Item\Checkout.cshtml"
                                                                                                                Write(Model.FirstOrDefault().RentalEndDate.ToString("dd-MMM-yy hh:mm tt"));

            
            #line default
            #line hidden
WriteLiteral(" </h2>\r\n                        </div>\r\n                        <div");

WriteLiteral(" class=\"col-12\"");

WriteLiteral(">\r\n                            <form>\r\n");

            
            #line 48 "..\..\Views\Item\Checkout.cshtml"
                                 if (Model.Any(p => p.IsAvailableForRent))
                                {

            
            #line default
            #line hidden
WriteLiteral("                                    <div");

WriteLiteral(" class=\"cart-table table-responsive mb-30\"");

WriteLiteral(">\r\n                                        ");

WriteLiteral("\r\n                                        <table");

WriteLiteral(" class=\"table\"");

WriteLiteral(">\r\n                                            <thead>\r\n                                            " +
"    <tr>\r\n                                                    <th></th>\r\n                           " +
"                         <th>Product</th>\r\n                                                    <th" +
">Rent</th>\r\n                                                    <th>Days</th>\r\n                 " +
"                                   <th>Qty</th>\r\n\r\n                                              " +
"      <th>Total</th>\r\n                                                </tr>\r\n                      " +
"                      </thead>\r\n                                            <tbody>\r\n");

            
            #line 64 "..\..\Views\Item\Checkout.cshtml"
                                                 foreach (var item in Model.Where(p => p.IsAvailableForRent))
                                                {

            
            #line default
            #line hidden
WriteLiteral("                                                    <tr>\r\n                                              " +
"          <td><a");

WriteAttribute("href", Tuple.Create(" href=\"", 3168), Tuple.Create("\"", 3196)
, Tuple.Create(Tuple.Create("", 3175), Tuple.Create("/product/", 3175), true)
, Tuple.Create(Tuple.Create("", 3184), Tuple.Create<System.Object, System.Int32>(item.ItemId, 3184), false)
);

WriteLiteral("><img");

WriteAttribute("src", Tuple.Create(" src=\"", 3202), Tuple.Create("\"", 3222)
, Tuple.Create(Tuple.Create("", 3208), Tuple.Create<System.Object, System.Int32>(item.ImageUrl, 3208), false)
);

WriteLiteral(" alt=\"Product\"");

WriteLiteral(" style=\"height:100px;width:auto\"");

WriteLiteral("></a></td>\r\n                                                        <td><a");

WriteAttribute("href", Tuple.Create(" href=\"", 3343), Tuple.Create("\"", 3371)
, Tuple.Create(Tuple.Create("", 3350), Tuple.Create("/product/", 3350), true)
, Tuple.Create(Tuple.Create("", 3359), Tuple.Create<System.Object, System.Int32>(item.ItemId, 3359), false)
);

WriteLiteral(">");

            
            #line 68 "..\..\Views\Item\Checkout.cshtml"
                                                                                                Write(item.ItemCode);

            
            #line default
            #line hidden
WriteLiteral("</a></td>\r\n\r\n                                                        <td><span>₹");

            
            #line 70 "..\..\Views\Item\Checkout.cshtml"
                                                             Write((item.Price / item.Quantity).ToString("00"));

            
            #line default
            #line hidden
WriteLiteral("</span></td>\r\n                                                        <td>\r\n");

WriteLiteral("                                                            ");

            
            #line 72 "..\..\Views\Item\Checkout.cshtml"
                                                       Write((item.RentalEndDate - item.RentalStartDate).TotalDays);

            
            #line default
            #line hidden
WriteLiteral("\r\n                                                        </td>\r\n                        " +
"                                <td>\r\n");

WriteLiteral("                                                            ");

            
            #line 75 "..\..\Views\Item\Checkout.cshtml"
                                                       Write(item.Quantity);

            
            #line default
            #line hidden
WriteLiteral("\r\n                                                        </td>\r\n\r\n                        " +
"                                <td><span>₹");

            
            #line 78 "..\..\Views\Item\Checkout.cshtml"
                                                             Write(item.Price.ToString("00"));

            
            #line default
            #line hidden
WriteLiteral("</span></td>\r\n\r\n                                                    </tr>\r\n");

            
            #line 80 "..\..\Views\Item\Checkout.cshtml"
                                                }

            
            #line default
            #line hidden
WriteLiteral("\r\n                                            </tbody>\r\n                                  " +
"      </table>\r\n                                    </div>\r\n");

            
            #line 84 "..\..\Views\Item\Checkout.cshtml"
                                }

            
            #line default
            #line hidden
WriteLiteral("                            </form>\r\n                        </div>\r\n\r\n                  " +
"      <div></div>\r\n                    </div>\r\n");

WriteLiteral("                    <!--Cart Table Start-->\r\n");

WriteLiteral("                    <!--Cart Table End-->\r\n");

            
            #line 93 "..\..\Views\Item\Checkout.cshtml"
                    var Total = Model.Where(p => p.IsAvailableForRent).Sum(p => p.Price);
                    var Tax = CalculateGST(Total);

            
            #line default
            #line hidden
WriteLiteral("                    <input");

WriteLiteral(" type=\"hidden\"");

WriteAttribute("value", Tuple.Create(" value=\"", 4823), Tuple.Create("\"", 4843)
            
            #line 95 "..\..\Views\Item\Checkout.cshtml"
, Tuple.Create(Tuple.Create("", 4831), Tuple.Create<System.Object, System.Int32>(Total, 4831), false)
);

WriteLiteral(" id=\"hdnTotalAmount\"");

WriteLiteral(" />\r\n");

WriteLiteral("                    <div");

WriteLiteral(" class=\"row mbn-40\"");

WriteLiteral(">\r\n                        <div");

WriteLiteral(" class=\"col-lg-6 col-12 mb-40\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"row padd_bot\"");

WriteLiteral(">\r\n                                <div");

WriteLiteral(" class=\"col-6 pull-right\"");

WriteLiteral(">\r\n                                    Item PickUp / Delivery\r\n                            " +
"    </div>\r\n                                <div");

WriteLiteral(" class=\"col-6\"");

WriteLiteral(">\r\n                                    <select");

WriteLiteral(" id=\"ddlDeliveryType\"");

WriteLiteral(" class=\"nice-select\"");

WriteLiteral(">\r\n                                        <option");

WriteAttribute("value", Tuple.Create(" value=\"", 5383), Tuple.Create("\"", 5463)
            
            #line 103 "..\..\Views\Item\Checkout.cshtml"
, Tuple.Create(Tuple.Create("", 5391), Tuple.Create<System.Object, System.Int32>((int)RentalShippingType.StorePickup, 5391), false)
);

WriteLiteral(">Store Pickup</option>\r\n                                        <option");

WriteAttribute("value", Tuple.Create(" value=\"", 5535), Tuple.Create("\"", 5612)
            
            #line 104 "..\..\Views\Item\Checkout.cshtml"
, Tuple.Create(Tuple.Create("", 5543), Tuple.Create<System.Object, System.Int32>((int)RentalShippingType.Delivery, 5543), false)
);

WriteLiteral(">");

            
            #line 104 "..\..\Views\Item\Checkout.cshtml"
                                                                                            Write(RentalShippingType.Delivery.ToString());

            
            #line default
            #line hidden
WriteLiteral("</option>\r\n\r\n                                    </select>\r\n                            " +
"    </div>\r\n                                <div");

WriteLiteral(" class=\"col-12\"");

WriteLiteral(" id=\"dvDeliveryAddress\"");

WriteLiteral(" style=\"display:none\"");

WriteLiteral(">\r\n                                    <div");

WriteLiteral(" class=\"add_ress\"");

WriteLiteral(">\r\n                                        <i");

WriteLiteral(" class=\"fa fa-home\"");

WriteLiteral(" aria-hidden=\"true\"");

WriteLiteral("></i> Delivery Address\r\n                                    <address>");

            
            #line 110 "..\..\Views\Item\Checkout.cshtml"
                                            Write(user.Address);

            
            #line default
            #line hidden
WriteLiteral(" , ");

            
            #line 110 "..\..\Views\Item\Checkout.cshtml"
                                                            Write(user.StateName);

            
            #line default
            #line hidden
WriteLiteral(" , ");

            
            #line 110 "..\..\Views\Item\Checkout.cshtml"
                                                                                         Write(user.StateName);

            
            #line default
            #line hidden
WriteLiteral("</address>\r\n                                   </div>\r\n                                </d" +
"iv>\r\n                            </div>\r\n                        </div>\r\n                    " +
"    <!--Cart Summary Start-->\r\n                        <div");

WriteLiteral(" class=\"col-lg-6 col-12 mb-40\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"cart-summary\"");

WriteLiteral(">\r\n                                <div");

WriteLiteral(" class=\"cart-summary-wrap\"");

WriteLiteral(">\r\n                                    <h4>Cart Summary</h4>\r\n                          " +
"          <h5>Cart Total <span>₹");

            
            #line 120 "..\..\Views\Item\Checkout.cshtml"
                                                            Write(Total.ToString("00"));

            
            #line default
            #line hidden
WriteLiteral("\u202C</span></h5>\r\n                                    <h5>Delivery Charge<span");

WriteLiteral(" id=\"spnDeliveryCharge\"");

WriteLiteral(">₹0</span></h5>\r\n                                    <h5>Total 18% GST<span");

WriteLiteral(" id=\"spnTax\"");

WriteLiteral(">₹");

            
            #line 122 "..\..\Views\Item\Checkout.cshtml"
                                                                                                 Write(Tax.ToString("00"));

            
            #line default
            #line hidden
WriteLiteral("</span></h5>\r\n\r\n                                    <h5>Grand Total<span");

WriteLiteral(" id=\"spnGrandTotal\"");

WriteLiteral(">₹");

            
            #line 124 "..\..\Views\Item\Checkout.cshtml"
                                                                                                         Write((Total + Tax).ToString("00"));

            
            #line default
            #line hidden
WriteLiteral("</span></h5>\r\n                                </div>\r\n");

            
            #line 126 "..\..\Views\Item\Checkout.cshtml"
                                     if (Model.Where(p => p.IsAvailableForRent).Sum(p => p.Price) > decimal.Zero
                                        && user.IsVerified
                                        && !string.IsNullOrEmpty(user.Address))
                                    {

            
            #line default
            #line hidden
WriteLiteral("                                    <div");

WriteLiteral(" class=\"cart-summary-button\"");

WriteLiteral(">\r\n                                        <button");

WriteLiteral(" id=\"btnProceedToPayment\"");

WriteLiteral(" class=\"btn\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-spinner fa-spin\"");

WriteLiteral(" id=\"iProceedToPaymentSpinner\"");

WriteLiteral(" style=\"font-size:24px;display:none\"");

WriteLiteral("></i> Proceed to Payment</button>\r\n                                    </div>\r\n");

            
            #line 131 "..\..\Views\Item\Checkout.cshtml"
                                    }

            
            #line default
            #line hidden
WriteLiteral("                            </div>\r\n                        </div>\r\n                    " +
"    <!--Cart Summary End-->\r\n                    </div>\r\n");

            
            #line 136 "..\..\Views\Item\Checkout.cshtml"
                }
                else
                {

            
            #line default
            #line hidden
WriteLiteral("                    <div");

WriteLiteral(" style=\"text-align:center\"");

WriteLiteral(">\r\n                        <img");

WriteAttribute("src", Tuple.Create(" src=\"", 7977), Tuple.Create("\"", 8010)
            
            #line 139 "..\..\Views\Item\Checkout.cshtml"
, Tuple.Create(Tuple.Create("", 7983), Tuple.Create<System.Object, System.Int32>(Href("~/assets/images/no-data.gif"), 7983), false)
);

WriteLiteral(">\r\n                        <h3");

WriteLiteral(" class=\"is-size-5 has-text-weight-semibold\"");

WriteLiteral(">&nbsp;&nbsp;No Data Found</h3>\r\n                        <h5");

WriteLiteral(" class=\"is-size-6 has-text-weight-normal\"");

WriteLiteral(">&nbsp;&nbsp;“Where there is data smoke, there is business fire.” — Thomas Redman</h" +
"5>\r\n                    </div>\r\n");

            
            #line 142 "..\..\Views\Item\Checkout.cshtml"
                }

            
            #line default
            #line hidden
WriteLiteral("            </div>\r\n        </div>\r\n    </div>\r\n</div><!-- Cart Section End -->\r\n<!--" +
"Subscribe Section Start-->\r\n<div");

WriteLiteral(" class=\"section section-wide\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"container-fluid\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"subscribe-section section\"");

WriteLiteral(">\r\n\r\n            <!--Subscribe Content Start-->\r\n            <div");

WriteLiteral(" class=\"subscribe-content\"");

WriteLiteral(">\r\n                <h2");

WriteLiteral(" class=\"title\"");

WriteLiteral(">Subscribe our Newsletter<span>Get update for news, offers</span></h2>\r\n\r\n              " +
"  <form");

WriteLiteral(" id=\"mc-form\"");

WriteLiteral(" class=\"mc-form subscribe-form\"");

WriteLiteral(">\r\n                    <input");

WriteLiteral(" id=\"mc-email\"");

WriteLiteral(" type=\"email\"");

WriteLiteral(" autocomplete=\"off\"");

WriteLiteral(" placeholder=\"Enter your email here\"");

WriteLiteral(" name=\"EMAIL\"");

WriteLiteral(">\r\n                    <button");

WriteLiteral(" id=\"mc-submit\"");

WriteLiteral("><i");

WriteLiteral(" class=\"fa fa-paper-plane-o\"");

WriteLiteral("></i></button>\r\n                </form>\r\n                <!-- mailchimp-alerts Start" +
" -->\r\n                <div");

WriteLiteral(" class=\"mailchimp-alerts text-centre\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" class=\"mailchimp-submitting\"");

WriteLiteral("></div><!-- mailchimp-submitting end -->\r\n                    <div");

WriteLiteral(" class=\"mailchimp-success\"");

WriteLiteral("></div><!-- mailchimp-success end -->\r\n                    <div");

WriteLiteral(" class=\"mailchimp-error\"");

WriteLiteral("></div><!-- mailchimp-error end -->\r\n                </div><!-- mailchimp-alerts end" +
" -->\r\n\r\n            </div>\r\n            <!--Subscribe Content End-->\r\n\r\n        </div>" +
"\r\n    </div>\r\n</div>\r\n<!--Subscribe Section End-->\r\n<!--Service/Feature Section Start-->\r\n<di" +
"v");

WriteLiteral(" class=\"section section-wide section-padding\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"container-fluid\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"row mbn-30\"");

WriteLiteral(">\r\n\r\n            <div");

WriteLiteral(" class=\"service col-xl-3 col-md-6 col-12 mb-30\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"icon\"");

WriteLiteral("></div>\r\n                <div");

WriteLiteral(" class=\"content\"");

WriteLiteral(">\r\n                    <h3>Free home delivery</h3>\r\n                    <p>Provide free h" +
"ome delivery for the all product over $100</p>\r\n                </div>\r\n            </div>\r\n\r" +
"\n            <div");

WriteLiteral(" class=\"service col-xl-3 col-md-6 col-12 mb-30\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"icon\"");

WriteLiteral("></div>\r\n                <div");

WriteLiteral(" class=\"content\"");

WriteLiteral(">\r\n                    <h3>Quality Products</h3>\r\n                    <p>We ensure the pro" +
"duct quality that is our main goal</p>\r\n                </div>\r\n            </div>\r\n\r\n       " +
"     <div");

WriteLiteral(" class=\"service col-xl-3 col-md-6 col-12 mb-30\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"icon\"");

WriteLiteral("></div>\r\n                <div");

WriteLiteral(" class=\"content\"");

WriteLiteral(">\r\n                    <h3>3 Days Return</h3>\r\n                    <p>Our Return Policy i" +
"s very simple and easy for all</p>\r\n                </div>\r\n            </div>\r\n\r\n           " +
" <div");

WriteLiteral(" class=\"service col-xl-3 col-md-6 col-12 mb-30\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"icon\"");

WriteLiteral("></div>\r\n                <div");

WriteLiteral(" class=\"content\"");

WriteLiteral(">\r\n                    <h3>Online Support</h3>\r\n                    <p>Provide 24/7 onli" +
"ne support for any information</p>\r\n                </div>\r\n            </div>\r\n\r\n        </" +
"div>\r\n    </div>\r\n</div>\r\n<!--Service/Feature Section End-->\r\n");

            
            #line 200 "..\..\Views\Item\Checkout.cshtml"
DefineSection("scripts", () => {

WriteLiteral("\r\n    <script");

WriteLiteral(" src=\"" + System.Configuration.ConfigurationManager.AppSettings["RazorPayCheckoutScript"] + "\"");

WriteLiteral("></script>\r\n    <script>\r\n        $(document).ready(function () {\r\n            $(\"#d" +
"dlDeliveryType\").change(function () {\r\n" +
"                if (parseInt($(\"#ddlDeliveryType\").val()) == 0) {\r\n" +
"                    var TotalPrice = parseFloat($(\"#hdnTotalAmount\").val());\r\n" +
"                    var TotalTax = TotalPrice * 0.18;\r\n" +
"                    var GrandTotal = TotalPrice + TotalTax;\r\n" +
"                    $(\"#spnDeliveryCharge\").text(\"₹\" + 0.00);\r\n" +
"                    $(\"#spnTax\").text(\"₹\" + TotalTax.toFixed(2));\r\n" +
"                    $(\"#spnGrandTotal\").text(\"₹\" + GrandTotal.toFixed(2));\r\n" +
"                    $(\"#dvDeliveryAddress\").hide();\r\n" +
"                } else {\r\n" +
"                    var TotalPrice = parseFloat($(\"#hdnTotalAmount\").val()) + 200;\r\n" +
"                    var TotalTax = TotalPrice * 0.18;\r\n" +
"                    var GrandTotal = TotalPrice + TotalTax;\r\n" +
"                    $(\"#spnDeliveryCharge\").text(\"₹\" + 200.00);\r\n" +
"                    $(\"#spnTax\").text(\"₹\" + TotalTax.toFixed(2));\r\n" +
"                    $(\"#spnGrandTotal\").text(\"₹\" + GrandTotal.toFixed(2));\r\n" +
"                    $(\"#dvDeliveryAddress\").show();\r\n" +
"                }\r\n" +
"\r\n" +
"            });\r\n" +
"\r\n" +
"            $(\"#btnProceedToPayment\").click(async function () {\r\n" +
"                $(\"#btnProceedToPayment\").prop(\"disabled\", true);\r\n" +
"                $(\"#iProceedToPaymentSpinner\").show();\r\n" +
"                var SuccessResponse = await AjaxCallWithResponse(\"/Item/GenerateOrder\", {\r\n" +
"                    DeliveryTypeId: parseInt($(\"#ddlDeliveryType\").val())\r\n" +
"                }, \"post\");\r\n" +
"                $(\"#btnProceedToPayment\").prop(\"disabled\", false);\r\n" +
"                $(\"#iProceedToPaymentSpinner\").hide();\r\n" +
"                if (SuccessResponse.ResponseModel.IsSuccess) {\r\n" +
"                    var data = JSON.parse(SuccessResponse.ResponseModel.Data);\r\n" +
"                    var Attributes = JSON.parse(data.RazorPayOrder);\r\n" +
"                    var options = {\r\n" +
"                        \"key\": data.RazorPay.Key, // Enter the Key ID generated from the Dashboard\r\n" +
"                        \"amount\": Attributes.amount, // Amount is in currency subunits. Default currency is INR. Hence, 50000 refers to 50000 paise\r\n" +
"                        \"currency\": \"INR\",\r\n" +
"                        \"name\": \"Lens Hire Shop\",\r\n" +
"                        \"description\": \"Paying for Rental Order\",\r\n" +
"                        \"image\": \"https://www.lenshire.example/images/logo.png\",\r\n" +
"                        \"order_id\": Attributes.id, //This is a sample Order ID. Pass the `id` obtained in the response of Step\r\n" +
"                        \"handler\": function (response) {\r\n" +
"                            $(\"#btnProceedToPayment\").prop(\"disabled\", true);\r\n" +
"                            $(\"#iProceedToPaymentSpinner\").show();\r\n" +
"                            $.post(\"/Item/VerifyOrder\", {\r\n" +
"                                PaymentID: response.razorpay_payment_id,\r\n" +
"                                RazorPayOrderID: response.razorpay_order_id,\r\n" +
"                                PaymentSignature: response.razorpay_signature,\r\n" +
"                                RazorPayOrderJson: data.RazorPayOrderJson,\r\n" +
"                                OrderId: parseInt(data.OrderId)\r\n" +
"                            }, function (verifydata) {\r\n" +
"                                if (verifydata.ResponseModel.IsSuccess) {\r\n" +
"                                    if (verifydata.ResponseModel.IsRedirect)\r\n" +
"                                        window.location.href = verifydata.ResponseModel.RedirectUrl;\r\n" +
"                                    else {\r\n" +
"                                        $(\"#btnProceedToPayment\").prop(\"disabled\", false);\r\n" +
"                                        $(\"#iProceedToPaymentSpinner\").hide();\r\n" +
"                                        alert(verifydata.ResponseModel.ErrorMessage);\r\n" +
"                                    }\r\n" +
"                                }\r\n" +
"                                else {\r\n" +
"                                    $(\"#btnProceedToPayment\").prop(\"disabled\", false);\r\n" +
"                                    $(\"#iProceedToPaymentSpinner\").hide();\r\n" +
"                                    alert(verifydata.ResponseModel.ErrorMessage);\r\n" +
"                                }\r\n" +
"                            });\r\n" +
"                        },\r\n" +
"                        \"prefill\": {\r\n" +
"                            \"name\": data.Registration.Name,\r\n" +
"                            \"email\": data.Registration.Email,\r\n" +
"                            \"contact\": data.Registration.Contact\r\n" +
"                        },\r\n" +
"                        \"theme\": {\r\n" +
"                            \"color\": \"#012652\"\r\n" +
"                        }\r\n" +
"                    };\r\n" +
"                    var rzp1 = new Razorpay(options);\r\n" +
"                    rzp1.open();\r\n" +
"                    // toastr.success(SuccessResponse.ResponseModel.SuccessMessage);\r\n" +
"                    // setTimeout(function () { window.location.href = \"/\"; }, 1000);\r\n" +
"\r\n" +
"                }\r\n" +
"                else\r\n" +
"                    toastr.error(SuccessResponse.ResponseModel.ErrorMessage);\r\n" +
"            })\r\n" +
"        });\r\n" +
"    </script>\r\n");

});

        }
    }
}
#pragma warning restore 1591
