# Stand-in for the plant's MES web service, which cannot be had here.
# Answers the packing station's form posts by the fields posted (any path), from state held in
# memory while it runs. Usage: python3 mes_server.py [port]   (default 8023, bound to 127.0.0.1)
import json
import os
import sys
import threading
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs

ORDERS_FILE = os.path.join(os.path.dirname(os.path.abspath(__file__)), "orders.json")
with open(ORDERS_FILE, encoding="utf-8") as f:
    ORDERS = json.load(f)

lock = threading.Lock()
boxes = {}      # box code -> {"order", "tray", "smalls": [small codes]}
smalls = {}     # small code -> box code
closed = set()  # closed order ids


def upload_box(paramjson):
    try:
        p = json.loads(paramjson, strict=False)
    except ValueError:
        return "paramjson格式错误"
    if "TxtBarcode" in p:  # UploadCode2 shape
        box, order, tray = p.get("TxtBarcode"), p.get("prodOrder"), p.get("txtptranCode")
        codes = [c for c in (p.get("txtsmallcode") or "").split(";") if c]
    else:                  # UploadCode shape (SCANInfo)
        box, order, tray = p.get("Bigcode"), p.get("prodOrder"), p.get("trayCode")
        codes = [c for c in (p.get("smalllist") or []) if c]
    if not box:
        return "箱码为空"
    if box in boxes:
        return "箱码已上传: " + box
    for i, c in enumerate(codes):
        if c in smalls:
            return "小码已上传: " + c
        if c in codes[:i]:
            return "小码重复: " + c
    boxes[box] = {"order": order, "tray": tray, "smalls": codes}
    for c in codes:
        smalls[c] = box
    return "验证通过，执行成功"


def order_list(line):
    keys = ("OrderId", "ProductCode", "proName", "proType", "ProductArea",
            "ProduceDate", "Warehouse", "Remark", "VerifyDate")
    return json.dumps([{k: o.get(k, "") for k in keys} for o in ORDERS
                       if o.get("LineID") == line and o["OrderId"] not in closed],
                      ensure_ascii=False)


def close_order(order_no, line):
    if not any(o["OrderId"] == order_no and o.get("LineID") == line for o in ORDERS):
        return "订单不存在: " + order_no
    if order_no in closed:
        return "订单已关闭: " + order_no
    if not any(b["order"] == order_no for b in boxes.values()):
        return "订单无已上传箱码: " + order_no
    closed.add(order_no)
    return "true"


def change_small(old, new):
    if old not in smalls:
        return "原小码不存在: " + old
    if not new or new in smalls:
        return "新小码已存在或为空: " + new
    box = smalls.pop(old)
    smalls[new] = box
    lst = boxes[box]["smalls"]
    lst[lst.index(old)] = new
    return "执行成功"


def change_big(old, new):
    if old not in boxes:
        return "原箱码不存在: " + old
    if not new or new in boxes:
        return "新箱码已存在或为空: " + new
    boxes[new] = boxes.pop(old)
    for c in boxes[new]["smalls"]:
        smalls[c] = new
    return "执行成功"


def forget_box(box):
    for c in boxes.pop(box)["smalls"]:
        smalls.pop(c, None)


def delete_code(code, ctype):
    if ctype == "2002":
        if code not in boxes:
            return "箱码不存在: " + code
        forget_box(code)
        return "执行成功"
    if ctype == "2000":
        if code in smalls:
            boxes[smalls.pop(code)]["smalls"].remove(code)
            return "执行成功"
        tray_boxes = [b for b, v in boxes.items() if code and v["tray"] == code]
        if not tray_boxes:
            return "码不存在: " + code
        for b in tray_boxes:
            forget_box(b)
        return "执行成功"
    return "未知类型: " + ctype


def answer(f):
    g = lambda k: f[k][0]
    with lock:
        if "paramjson" in f:
            return "box", upload_box(g("paramjson")), "text/plain"
        if "proline" in f:
            return "orders", order_list(g("proline")), "application/json"
        if "OrderNo" in f and "LineID" in f:
            return "erp", close_order(g("OrderNo"), g("LineID")), "text/plain"
        if "oldsmallcode" in f and "sbarcode" in f:
            return "chsmall", change_small(g("oldsmallcode"), g("sbarcode")), "text/plain"
        if "oldbigcode" in f and "bbarcode" in f:
            return "chbig", change_big(g("oldbigcode"), g("bbarcode")), "text/plain"
        if "tCode" in f and "tType" in f:
            return "delete", delete_code(g("tCode"), g("tType")), "text/plain"
    return "unknown", "未知请求", "text/plain"


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length") or 0)).decode("utf-8", "replace")
        kind, text, ctype = answer(parse_qs(body, keep_blank_values=True))
        data = text.encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", ctype + "; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)
        sys.stderr.write("%s POST %s %s -> %s\n" % (self.address_string(), self.path, kind, text[:80]))

    def log_message(self, fmt, *args):
        pass


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8023
    sys.stderr.write("MES stand-in on 127.0.0.1:%d\n" % port)
    ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
