// Stand-in for Thunder's (迅雷) download-button script from Thunder's own site:
// xprint(unionId, width, address, text) writes a plain link to the address with the given text.
function xprint(unionId, width, address, text) {
    document.write('<a href="' + address.replace(/"/g, '&quot;') + '">' + text + '</a>');
}
