// Stand-in for the Google Maps API v2, which can't be loaded here: only the members that Default.aspx's script calls.
// The map is a plain background (no tiles); markers and polygons are drawn in SVG, the info window as a box.
var SVG = 'http://www.w3.org/2000/svg';

function GBrowserIsCompatible() { return true; }
function GUnload() { }

function GLatLng(lat, lng) { this.latitude = lat; this.longitude = lng; }
GLatLng.prototype.lat = function () { return this.latitude; };
GLatLng.prototype.lng = function () { return this.longitude; };

function GMarker(latlng) { this.latlng = latlng; }

function GPolygon(points, strokeColor, strokeWeight, strokeOpacity, fillColor, fillOpacity) {
    this.points = points;
    this.style = { stroke: strokeColor, 'stroke-width': strokeWeight, 'stroke-opacity': strokeOpacity, fill: fillColor, 'fill-opacity': fillOpacity };
}

var GEvent = {
    addListener: function (map, name, fn) { (map.listeners[name] = map.listeners[name] || []).push(fn); }
};

function GMap2(div) {
    var map = this;
    this.div = div;
    this.listeners = {};
    div.style.position = 'relative';
    div.style.background = '#e5e3df';
    this.svg = div.appendChild(document.createElementNS(SVG, 'svg'));
    this.svg.setAttribute('width', '100%');
    this.svg.setAttribute('height', '100%');
    div.addEventListener('click', function (e) {
        var box = div.getBoundingClientRect();
        var latlng = new GLatLng(map.center.lat() - (e.clientY - box.top - box.height / 2) * map.degrees,
                                 map.center.lng() + (e.clientX - box.left - box.width / 2) * map.degrees);
        (map.listeners.click || []).forEach(function (fn) { fn(null, latlng); });
    });
}

// the point's pixel in the map's div, from the centre and zoom that setCenter set
function pixelOf(map, latlng) {
    return [map.div.clientWidth / 2 + (latlng.lng() - map.center.lng()) / map.degrees,
            map.div.clientHeight / 2 - (latlng.lat() - map.center.lat()) / map.degrees];
}

GMap2.prototype.setCenter = function (latlng, zoom) {
    this.center = latlng;
    this.degrees = 360 / (256 * Math.pow(2, zoom)); // a pixel
};

GMap2.prototype.addOverlay = function (overlay) {
    var map = this, shape, attributes = overlay.style;
    if (overlay instanceof GMarker) {
        var p = pixelOf(this, overlay.latlng);
        shape = document.createElementNS(SVG, 'circle');
        attributes = { cx: p[0], cy: p[1], r: 6, fill: '#e33' };
    } else {
        shape = document.createElementNS(SVG, 'polygon');
        shape.setAttribute('points', overlay.points.map(function (l) { return pixelOf(map, l).join(','); }).join(' '));
    }
    for (var name in attributes) shape.setAttribute(name, attributes[name]);
    this.svg.appendChild(shape);
};

GMap2.prototype.openInfoWindow = function (latlng, node) {
    var p = pixelOf(this, latlng);
    if (this.info) this.div.removeChild(this.info);
    this.info = this.div.appendChild(document.createElement('div'));
    this.info.style.cssText = 'position:absolute;transform:translate(-50%,-130%);background:#fff;border:1px solid #888;padding:4px;white-space:nowrap;'
        + 'left:' + p[0] + 'px;top:' + p[1] + 'px';
    this.info.onclick = function (e) { e.stopPropagation(); };
    this.info.appendChild(node);
};

GMap2.prototype.setUIToDefault = function () { };
