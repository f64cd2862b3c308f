#!/usr/bin/env python3
"""Stand-in for the crash-report server that the program posts to (CrashLogger.Option_UrlPOST).

The real server can't be had. This one accepts the form post (appli, version, lang, login, email,
log), keeps each report as a file in the reports folder, and answers with a reply made from what it
received, which the program shows to the user.

    python3 stubs/crash_server.py [port] [reports folder]

The program reaches it through a proxy setting, for example
    http_proxy=http://127.0.0.1:8089 mono MSNCouleur.exe
"""
import json
import os
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs

FIELDS = ('appli', 'version', 'lang', 'login', 'email', 'log')


class CrashHandler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get('Content-Length', 0))).decode('utf-8', 'replace')
        form = {k: v[0] for k, v in parse_qs(body, keep_blank_values=True).items()}
        if 'log' not in form:
            self.answer(400, 'Rapport refusé : aucun log reçu.')
            return
        report = {k: form.get(k) for k in FIELDS}
        report['url'] = self.path
        os.makedirs(self.server.folder, exist_ok=True)
        number = len(os.listdir(self.server.folder)) + 1
        with open(os.path.join(self.server.folder, 'report-%04d.json' % number), 'w', encoding='utf-8') as f:
            json.dump(report, f, ensure_ascii=False, indent=1)
        login = report['login'] if report['login'] not in (None, 'NULL') else 'anonyme'
        self.answer(200, 'Merci %s : rapport n°%d reçu pour %s %s (%d lignes de log).'
                    % (login, number, report['appli'], report['version'], len(report['log'].splitlines())))

    def answer(self, status, text):
        data = text.encode('utf-8')
        self.send_response(status)
        self.send_header('Content-Type', 'text/plain; charset=utf-8')
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)


def main():
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8089
    server = HTTPServer(('127.0.0.1', port), CrashHandler)
    server.folder = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), 'reports')
    print('crash server on 127.0.0.1:%d, reports in %s' % (port, server.folder), flush=True)
    server.serve_forever()


if __name__ == '__main__':
    main()
