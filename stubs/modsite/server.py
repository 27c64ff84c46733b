#!/usr/bin/env python3
"""Stand-in for the mod's web site: a small HTTP server for this machine only.

Zips the placeholder mod files in mod/ into site/ftp/mods/transcendII/transcendII.zip,
then serves the files under site/ on 127.0.0.1. The program reaches it through
http_proxy=http://127.0.0.1:PORT, so the path of the absolute URL in the request line
is served. Usage: server.py [PORT] (default 8123; 0 picks a free port).
Prints "listening on PORT" once it is ready.
"""
import http.server, os, sys, urllib.parse, zipfile

HERE = os.path.dirname(os.path.abspath(__file__))
SITE = os.path.join(HERE, "site")
MOD = os.path.join(HERE, "mod")


def make_archive():
    target = os.path.join(SITE, "ftp", "mods", "transcendII", "transcendII.zip")
    with zipfile.ZipFile(target, "w", zipfile.ZIP_DEFLATED) as z:
        for root, _, files in os.walk(MOD):
            for name in sorted(files):
                path = os.path.join(root, name)
                z.write(path, os.path.relpath(path, MOD).replace(os.sep, "/"))


class Handler(http.server.SimpleHTTPRequestHandler):
    def __init__(self, *args, **kwargs):
        super().__init__(*args, directory=SITE, **kwargs)

    def translate_path(self, path):
        return super().translate_path(urllib.parse.urlsplit(path).path)


if __name__ == "__main__":
    make_archive()
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8123
    server = http.server.ThreadingHTTPServer(("127.0.0.1", port), Handler)
    print("listening on", server.server_address[1], flush=True)
    server.serve_forever()
