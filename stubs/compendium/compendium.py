#!/usr/bin/env python3
"""Stand-in for the online monster compendium that DungeonsAndDragonsInsiderMonsterImporter reads.

It serves the two pages the importer asks for, on 127.0.0.1 at the port given on the command line:
  database.aspx?searchterm=<name>  lists each monster whose name holds the term (trimmed, any case)
                                   as a link "monster.aspx?id=<n>&..." with the name as its text;
  monster.aspx?id=<n>              that monster's stat block inside <div id="detail">...</div>,
                                   or 404 for an unknown id.
The monsters are the stat blocks in monsters/ beside this file, one "<Name>.html" each; a monster's
id is its place in the sorted list of names, from 1.

    python3 stubs/compendium/compendium.py 8089
"""
import html
import os
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlsplit

MONSTERS = os.path.join(os.path.dirname(os.path.abspath(__file__)), "monsters")


def monster_names():
    return sorted(os.path.splitext(name)[0] for name in os.listdir(MONSTERS) if name.endswith(".html"))


class Compendium(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        query = parse_qs(url.query)
        names = monster_names()
        page = os.path.basename(url.path).lower()
        if page == "database.aspx":
            term = query.get("searchterm", [""])[0].strip().lower()
            links = ['<tr><td><a href="monster.aspx?id=%d&amp;ftype=1">%s</a></td></tr>' % (number, html.escape(name))
                     for number, name in enumerate(names, 1) if term in name.lower()]
            self.answer(200, "<html><body><table>%s</table></body></html>" % "\n".join(links))
        elif page == "monster.aspx" and query.get("id", [""])[0].isdigit() and 1 <= int(query["id"][0]) <= len(names):
            with open(os.path.join(MONSTERS, names[int(query["id"][0]) - 1] + ".html"), encoding="utf-8") as block:
                self.answer(200, '<html><body><div id="detail">\n%s</div></body></html>' % block.read())
        else:
            self.answer(404, "<html><body>Not found</body></html>")

    def answer(self, status, body):
        data = body.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/html; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == "__main__":
    HTTPServer(("127.0.0.1", int(sys.argv[1])), Compendium).serve_forever()
