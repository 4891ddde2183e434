// The site's own script: the Ajax helper that the pages await, the date bar and the cart.

// Sends data to url with the given method and resolves to the parsed JSON answer.
async function AjaxCallWithResponse(url, data, type) {
    return await $.ajax({ url: url, data: data, type: type, dataType: 'json' });
}

async function AddToCart(ItemId) {
    var response = await AjaxCallWithResponse('/Item/AddToCart', { ItemId: ItemId }, 'post');
    if (response.ResponseModel.IsSuccess) {
        toastr.success(response.ResponseModel.SuccessMessage);
        RefreshCart();
    }
    else
        toastr.error(response.ResponseModel.ErrorMessage);
}

function RefreshCart() {
    $('#dvCartItem').load('/Item/CartItem');
}

function OpenCart() {
    $('.offcanvas-cart-section').addClass('open');
}

function CloseCart() {
    $('.offcanvas-cart-section').removeClass('open');
}

async function RemoveCartItem(ItemId, CartId) {
    await AjaxCallWithResponse('/Item/RemoveCartItem', { CartId: CartId }, 'post');
    RefreshCart();
}

// The cart page: its lines are redrawn after each change.
function RefreshCartPage() {
    $('#dvCartDataAfterLoad').load('/Item/CartDataItem');
    RefreshCart();
}

async function UpdateQuantity(select, ItemId) {
    await AjaxCallWithResponse('/Item/UpdateQuantity', { ItemId: ItemId, Quantity: $(select).val() }, 'post');
    RefreshCartPage();
}

async function RemoveItem(ItemId, CartId) {
    await AjaxCallWithResponse('/Item/RemoveCartItem', { CartId: CartId }, 'post');
    RefreshCartPage();
}

// The date bar keeps the chosen rental period in two cookies that the server reads.
$(function () {
    $('#frmRentalPeriod').submit(function (e) {
        e.preventDefault();
        var pickup = $('#txtPickupDate').val(), ret = $('#txtReturnDate').val();
        if (!pickup || !ret || new Date(ret) - new Date(pickup) < 24 * 60 * 60 * 1000) {
            toastr.error('Choose a return at least one day after the pickup.');
            return;
        }
        document.cookie = 'PickupDate=' + pickup + '; path=/';
        document.cookie = 'ReturnDate=' + ret + '; path=/';
        location.reload();
    });
});

// What a page draws into a dialog before it shows (the availability calendar) measures itself again once it shows.
$(document).on('shown.bs.modal', function () {
    window.dispatchEvent(new Event('resize'));
});
