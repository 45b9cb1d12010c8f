// Runs the settings page's script (argv[2]: the page as served) on a stand-in DOM: in both modes every
// panel button opens its panel without an error and a change goes to that mode's request. Prints note 1 of month 1.
var fs = require('fs'), page = fs.readFileSync(process.argv[2], 'utf8');
var body = page.slice(0, page.indexOf('<script')), script = page.slice(page.indexOf('>', body.length) + 1, page.indexOf('</script>'));
var sent = [], els = {};
function el(id) {
  var o = els[id] || { src: './img/open.png', value: '1', checked: false, style: {}, innerHTML: '', options: [] };
  return els[id] = els[id] || new Proxy(o, { get: function (t, k) { return k in t ? t[k] : function () { return el(''); }; } });
}
function html() { return body + Object.keys(els).map(function (k) { return els[k].innerHTML; }).join(''); }
function ids(h) { (h.match(/id=["'](\w+)["']/g) || []).forEach(function (a) { if (!(a.slice(4, -1) in global)) global[a.slice(4, -1)] = el(a.slice(4, -1)); }); }
var document = { getElementById: el, querySelectorAll: function () { return []; }, createElement: el };
var window = { alert: function () {}, confirm: function () { return true; }, open: el }, alert = window.alert, setInterval = function () {}, setTimeout = setInterval;
function XMLHttpRequest() { this.open = function (m, url) { sent.push(url); }; this.send = function () {}; }
ids(page);   // ids written in the script's HTML strings too (the browser makes them globals)
eval(script);
window.onload();
[['cldr_rdo', 'karenda_gen.html?'], ['schl_rdo', 'schedule_gen.html?']].forEach(function (m) {
  el('cldr_rdo').checked = m[0] == 'cldr_rdo';
  el('schl_rdo').checked = m[0] == 'schl_rdo';
  cldr_or_schl_rdo_chg();
  ids(html());
  var btns = html().match(/onclick="\w+_config_btn_clk\([^)]*\)/g).map(function (s) { return s.slice(9); });
  if (btns.length < 15) throw new Error(m[0] + ': ' + btns.length + ' panel buttons');
  btns.forEach(function (b) {
    for (var k in els) if (/_btn_img/.test(k)) els[k].src = './img/open.png';
    eval(b);
    ids(html());
  });
  gen_cal('_week_start', 1, 0);
  while (_gen_cal_param_ary.length) { _gen_cal_sending = false; gen_cal_interval(); }
  if (sent[sent.length - 1].indexOf(m[1] + '_week_start=1&') != 0) throw new Error(m[0] + ' sent ' + sent[sent.length - 1]);
});
console.log(_each_month_note1_ary[0]);
