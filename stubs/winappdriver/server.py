#!/usr/bin/env python3
"""WinAppDriver stand-in: WinAppDriver and the Windows listing program behind it are not available
here, so this loopback server on 127.0.0.1:4723 answers the JSON wire protocol requests that
Selenium 3.141 sends and models the windows AuctionSpecificationUpdaterService walks: the "Filtr: "
list whose double-click opens the next auction's "[Towar::Nazwa]" window, "Wyszukaj" opening
"Wyszukaj produkt Allegro" with "SZUKAJ", then "WYBIERZ" (found; "slow": found, shown half a
second after "SZUKAJ") or an error text with "OK" (not found), two "Grupa szablonów:" elements (the
second takes the typed group character) and "OK" closing the auction. It prints the group each
auction got.
Usage: server.py [AUCTIONS_FILE]  (lines "name;found", "name;slow" or "name;notfound";
default auctions.txt)"""
import http.server
import json
import os
import sys
import threading

FILE = sys.argv[1] if len(sys.argv) > 1 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "auctions.txt")
with open(FILE, encoding="utf-8") as f:
    AUCTIONS = [{"name": n, "found": s.strip() in ("found", "slow"), "slow": s.strip() == "slow", "group": ""}
                for n, s in (line.rstrip("\n").split(";") for line in f if line.strip())]
LOCK = threading.Lock()
ELEMENTS = {}  # id -> {"name", "tag", "parent", "clicked"}
STATE = {"next": 0, "auction": None, "window": None, "search": None, "moved_to": None}


def add(name, tag, parent):
    element_id = str(len(ELEMENTS) + 1)
    ELEMENTS[element_id] = {"name": name, "tag": tag, "parent": parent, "clicked": False}
    return element_id


def add_later(name, tag, parent):
    with LOCK:
        add(name, tag, parent)


def close(element_id):
    for child in [i for i, e in ELEMENTS.items() if e["parent"] == element_id]:
        close(child)
    ELEMENTS.pop(element_id, None)


def inside(element_id, ancestor):
    while element_id is not None:
        element_id = ELEMENTS[element_id]["parent"] if element_id in ELEMENTS else None
        if element_id == ancestor:
            return True
    return False


def find(scope, using, value):
    if scope is not None and scope not in ELEMENTS:
        return None
    return [i for i, e in ELEMENTS.items()
            if (scope is None or inside(i, scope)) and (e["name"] if using == "name" else i) == value]


def double_click():
    if STATE["moved_to"] is None or STATE["window"] is not None or STATE["next"] >= len(AUCTIONS):
        return
    STATE["auction"] = AUCTIONS[STATE["next"]]
    STATE["next"] += 1
    window = STATE["window"] = add("[Towar::Nazwa]", "ControlType.Window", None)
    add("Wyszukaj", "ControlType.Button", window)
    add("Grupa szablonów:", "ControlType.Text", window)
    add("Grupa szablonów:", "ControlType.ComboBox", window)
    add("OK", "ControlType.Button", window)


def click(element_id):
    element = ELEMENTS[element_id]
    element["clicked"] = True
    name, window, search = element["name"], STATE["window"], STATE["search"]
    if name == "Wyszukaj" and search is None:
        STATE["search"] = add("Wyszukaj produkt Allegro", "ControlType.Window", window)
        add("SZUKAJ", "ControlType.Button", STATE["search"])
    elif name == "SZUKAJ":
        if STATE["auction"]["slow"]:
            threading.Timer(0.5, add_later, ("WYBIERZ", "ControlType.Button", search)).start()
        elif STATE["auction"]["found"]:
            add("WYBIERZ", "ControlType.Button", search)
        else:
            add("ONE OR MORE ERRORS OCCURRED", "ControlType.Text", search)
            add("OK", "ControlType.Button", search)
    elif name in ("WYBIERZ", "OK") and element["parent"] == search:
        close(search)
        STATE["search"] = None
    elif name == "OK" and element["parent"] == window:
        auction = STATE["auction"]
        print(f"{auction['name']}: grupa {auction['group']}", flush=True)
        close(window)
        STATE["window"] = STATE["moved_to"] = None


class Handler(http.server.BaseHTTPRequestHandler):
    def reply(self, value=None, status=0, code=200):
        body = json.dumps({"sessionId": "1", "status": status, "value": value}).encode()
        self.send_response(code)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def missing(self):
        self.reply({"message": "An element could not be located on the page"}, 7, 404)

    def handle_any(self, method):
        length = int(self.headers.get("Content-Length") or 0)
        body = json.loads(self.rfile.read(length) or b"{}")
        parts = self.path.strip("/").split("/")
        with LOCK:
            if parts == ["session"] and method == "POST":
                ELEMENTS.clear()
                STATE.update(window=None, search=None, moved_to=None)
                add("Filtr: ", "ControlType.Text", None)
                return self.reply({"platformName": "Windows"})
            if len(parts) == 2 and method == "DELETE":
                return self.reply()
            command, scope = parts[2:], None
            if len(command) >= 2 and command[0] == "element" and command[1] not in ("active",):
                scope, command = command[1], command[2:]
            if command in (["element"], ["elements"]) and method == "POST":
                found = find(scope, body.get("using"), body.get("value"))
                if found is None:
                    return self.reply({"message": "Stale element"}, 10, 404)
                if command == ["elements"]:
                    return self.reply([{"ELEMENT": i} for i in found])
                return self.reply({"ELEMENT": found[0]}) if found else self.missing()
            if scope is not None and scope not in ELEMENTS:
                return self.reply({"message": "Stale element"}, 10, 404)
            if command == ["click"]:
                click(scope)
                return self.reply()
            if command == ["value"]:
                if STATE["auction"] is not None:
                    STATE["auction"]["group"] = "".join(body.get("value") or [body.get("text", "")])
                return self.reply()
            if command == ["name"]:
                return self.reply(ELEMENTS[scope]["tag"])
            if command == ["size"]:
                return self.reply({"width": 200, "height": 100})
            if command == ["location"]:
                return self.reply({"x": 10, "y": 10})
            if command == ["selected"]:
                return self.reply(ELEMENTS[scope]["clicked"])
            if command == ["moveto"]:
                if body.get("element"):
                    STATE["moved_to"] = body["element"] if body["element"] in ELEMENTS else None
                return self.reply()
            if command == ["doubleclick"]:
                double_click()
                return self.reply()
            return self.reply({"message": "Unknown command " + self.path}, 9, 404)

    def do_GET(self):
        self.handle_any("GET")

    def do_POST(self):
        self.handle_any("POST")

    def do_DELETE(self):
        self.handle_any("DELETE")

    def log_message(self, format, *args):
        pass


http.server.ThreadingHTTPServer(("127.0.0.1", 4723), Handler).serve_forever()
