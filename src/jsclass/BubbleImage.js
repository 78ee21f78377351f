// The search results' client script: the hotel picture bubble that follows the pointer
// (showtrail, hidetrail) and the room rate breakdown shown beside its total (dropDown).
var trail = null;

function showtrail(image, title, kind, name, country, address) {
    hidetrail();
    trail = document.createElement('div');
    trail.style.cssText = 'position:absolute;z-index:100;padding:4px;text-align:left;font:8pt Verdana;background:#fff;border:1px solid #999';
    var picture = document.createElement('img');
    picture.src = image;
    picture.alt = picture.title = title;
    trail.appendChild(picture);
    [name, country, address].forEach(function (text) {
        if (text) {
            trail.appendChild(document.createElement('div')).appendChild(document.createTextNode(text));
        }
    });
    document.body.appendChild(trail);
    document.onmousemove = followtrail;
    if (window.event) {
        followtrail(window.event);
    }
}

function followtrail(e) {
    trail.style.left = (e.pageX + 15) + 'px';
    trail.style.top = (e.pageY + 15) + 'px';
}

function hidetrail() {
    if (trail) {
        trail.parentNode.removeChild(trail);
        trail = null;
    }
    document.onmousemove = null;
}

// Shows the element named in the anchor's rel at the anchor's right-bottom corner, until the
// pointer has left both for delay milliseconds.
var dropDown = {
    timer: null,
    init: function (anchorId, position, delay) {
        var anchor = document.getElementById(anchorId);
        var box = document.getElementById(anchor.getAttribute('rel'));
        var at = anchor.getBoundingClientRect();
        clearTimeout(dropDown.timer);
        box.style.left = (at.right + window.pageXOffset) + 'px';
        box.style.top = (at.bottom + window.pageYOffset) + 'px';
        box.style.visibility = 'visible';
        anchor.onmouseout = box.onmouseout = function () {
            dropDown.timer = setTimeout(function () { dropDownClose(anchorId); }, delay);
        };
        box.onmouseover = function () { clearTimeout(dropDown.timer); };
        return false;
    }
};

function dropDownClose(anchorId) {
    var anchor = document.getElementById(anchorId);
    document.getElementById(anchor.getAttribute('rel')).style.visibility = 'hidden';
}
