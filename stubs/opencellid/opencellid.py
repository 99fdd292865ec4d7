#!/usr/bin/env python3
"""Stand-in for the OpenCellID.org web service (a server that can't be reached here).

Usage: opencellid.py PORT CELLS_CSV
Serves GET /cell/get?key=..&mcc=..&mnc=..&lac=..&cellid=.. on 127.0.0.1:PORT from a CSV of cells,
one a line: mcc,mnc,lac,cellid,lat,lon,range,samples. Answers <rsp stat="ok"><cell .../></rsp> with the
matching cell, or <rsp stat="fail"><err .../></rsp> when the key is empty or no cell matches.
"""
import csv
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlsplit

KEYS = ("mcc", "mnc", "lac", "cellid")


def load_cells(path):
    with open(path, newline="") as f:
        return {tuple(int(v) for v in row[:4]): row for row in csv.reader(f) if row}


def answer(query, cells):
    if not query.get("key"):
        return '<rsp stat="fail"><err info="no key given" code="1"/></rsp>'
    try:
        row = cells.get(tuple(int(query[k][0]) for k in KEYS))
    except (KeyError, ValueError):
        row = None
    if row is None:
        return '<rsp stat="fail"><err info="cell not found" code="1"/></rsp>'
    mcc, mnc, lac, cellid, lat, lon, range_, samples = row[:8]
    return ('<rsp stat="ok"><cell lat="%s" lon="%s" mcc="%s" mnc="%s" lac="%s" cellId="%s" nbSamples="%s" range="%s"/></rsp>'
            % (lat, lon, mcc, mnc, lac, cellid, samples, range_))


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        if url.path != "/cell/get":
            self.send_error(404)
            return
        body = answer(parse_qs(url.query), self.server.cells).encode()
        self.send_response(200)
        self.send_header("Content-Type", "text/xml")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    server = HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler)
    server.cells = load_cells(sys.argv[2])
    server.serve_forever()
