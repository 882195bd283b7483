/* Stand-in for the SexyAlertBox jQuery plug-in, which no package registry serves: only the three
   members that the page calls. info and error show the HTML in a box closed with "Ok"; confirm adds
   "Cancelar" and calls options.onComplete(true) or (false) with the button pressed. */
var Sexy = (function ($) {
    function box(html, kind, onClose, withCancel) {
        var cover = $('<div class="sexy-' + kind + '"></div>').css({ position: 'fixed', top: 0, left: 0,
            right: 0, bottom: 0, overflow: 'auto', background: 'rgba(0,0,0,0.4)', zIndex: 1000 });
        var panel = $('<div></div>').html(html).css({ background: '#fff', margin: '15% auto', padding: '1em',
            width: '30em' }).appendTo(cover);
        function close(value) {
            cover.remove();
            if (onClose) onClose(value);
        }
        $('<input type="button" value="Ok"/>').click(function () { close(true); }).appendTo(panel);
        if (withCancel) $('<input type="button" value="Cancelar"/>').click(function () { close(false); }).appendTo(panel);
        cover.appendTo(document.body);
    }
    return {
        info: function (html) { box(html, 'info'); },
        error: function (html) { box(html, 'error'); },
        confirm: function (html, options) { box(html, 'confirm', options && options.onComplete, true); }
    };
})(jQuery);
